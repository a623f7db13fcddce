/*
 * Extension helpers for the WPF layer. DistinctBy lazily filters a sequence by key.
 * GetAnchorGroups and GetAnchorGroups1 turn the first table of a DataSet into nested observable
 * trees using chained LINQ group-by clauses, where each level is built from the rows of its parent
 * group and copied through ToList and ToObservableCollection. GetAnchorGroups logs any failure and
 * returns null, while GetAnchorGroups1 has no catch, so its exceptions reach the caller.
 * InvokeOnUIThreadIfRequired and Refresh route work through an element's Dispatcher, and Refresh
 * uses the shared no-op EmptyDelegate.
 */
using AnchorTree = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using CBPAnchorTree = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Threading;

namespace DALRONO.TORMEREX.UIPresentation
{
    /// <summary>
    /// Utility Extension methods
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// No-op action for Refresh. Invoking it synchronously at Render priority makes the call
        /// return only after the dispatcher has worked through the operations queued ahead of it at
        /// that priority or higher.
        /// </summary>
        private static Action EmptyDelegate = delegate () { };
        /// <summary>
        /// Used for IEnumerable distinct
        /// Referred:-https://stackoverflow.com/questions/489258/linq-distinct-on-a-particular-property
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TKey"></typeparam>
        /// <param name="source"></param>
        /// <param name="keySelector"></param>
        /// <returns></returns>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>
            (this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // The set is created inside the iterator, so each enumeration starts with no keys
            // seen. The key selector only runs while the caller enumerates.
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false for a key already seen, so the first element with each
                // key wins and input order is kept. For example, keying "a", "bb", "c" by length
                // yields "a" and "bb".
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Builds a tree of group, then type, then brand/family style, then material and style,
        /// with one AnchorSize leaf for every row. Each grouping key pairs a name with its id, so
        /// rows sharing a name but not an id become separate nodes. For example, rows with
        /// AnchorGroup "X"/1 and AnchorTypeId 2 and 3 give one group holding two types. Groups
        /// appear in the order their keys first occur. An empty table yields an empty collection,
        /// not null.
        /// </summary>
        public static ObservableCollection<AnchorTree.AnchorGroup> GetAnchorGroups(this DataSet ds)
        {
            // Stays null if the query throws, and that null is what the caller receives on
            // failure.
            ObservableCollection<AnchorTree.AnchorGroup> AnchorGroups = null;

            // Any failure, such as a missing column, a missing first table or a DBNull in a
            // non-nullable int or double field, is logged here and the method returns null.
            try
            {
                // Prepare / Load Data
                AnchorGroups = (from DataRow row in ds.Tables[0].AsEnumerable()
                                group row by new { AnchorGroup = row.Field<string>("AnchorGroup"), AnchorGroupId = row.Field<int>("AnchorGroupId") } into anchorGroup
                                select new AnchorTree.AnchorGroup
                                {
                                    // Groups start expanded in the bound tree.
                                    Name = anchorGroup.Key.AnchorGroup,
                                    Value = anchorGroup.Key.AnchorGroupId,
                                    IsGroupExpanded = true,
                                    AnchorType = (from o in anchorGroup
                                                  group o by new { AnchorType = o.Field<string>("AnchorType"), AnchorTypeId = o.Field<int>("AnchorTypeId") } into AnchorType
                                                  select new AnchorTree.AnchorType
                                                  {
                                                      // Rows are regrouped only within this group, so the
                                                      // same type id under two groups produces two
                                                      // distinct type nodes.
                                                      Name = AnchorType.Key.AnchorType,
                                                      Value = AnchorType.Key.AnchorTypeId,
                                                      AnchorConnectionstyles = (from s in AnchorType
                                                                                group s by new { AnchorBrand = s.Field<string>("AnchorBrand"), AnchorBrandId = s.Field<int>("AnchorBrandId"), AnchorFamily = s.Field<string>("AnchorFamily"), AnchorFamilyId = s.Field<int>("AnchorFamilyId") } into AnchorConnectionStyle
                                                                                select new AnchorTree.AnchorConnectionStyle
                                                                                {
                                                                                    // LoadImage is called once per brand/family node, so
                                                                                    // every style node gets its own placeholder image.
                                                                                    AnchorBrand = AnchorConnectionStyle.Key.AnchorBrand,
                                                                                    AnchorFamily = AnchorConnectionStyle.Key.AnchorFamily,
                                                                                    Image = Shared.Utilities.LoadImage(@"\Images\placeholder.png"),
                                                                                    AnchorMaterials = (from v in AnchorConnectionStyle
                                                                                                       group v by new { Material = v.Field<string>("Material"), Connectionstyle = v.Field<string>("Style") } into materials
                                                                                                       select new AnchorTree.AnchorMaterial
                                                                                                       {
                                                                                                           // Materials are keyed by the Material and Style text
                                                                                                           // columns, not by MaterialID. Two rows with the same
                                                                                                           // material name but different ids therefore share
                                                                                                           // one material node.
                                                                                                           Name = materials.Key.Material,
                                                                                                           Connectionstyle = materials.Key.Connectionstyle,
                                                                                                           AnchorSizes = (from w in materials
                                                                                                                          select new AnchorTree.AnchorSize
                                                                                                                          {
                                                                                                                              // The Embedement property is filled from the
                                                                                                                              // "Embedment" column. Diameter is read as a double
                                                                                                                              // here, while GetAnchorGroups1 reads it as a string.
                                                                                                                              Diameter = w.Field<double>("Diameter"),
                                                                                                                              Embedement = w.Field<double>("Embedment"),
                                                                                                                              AnchorTypeId = w.Field<int>("AnchorTypeId"),
                                                                                                                              AnchorGroupId = w.Field<int>("AnchorGroupId"),
                                                                                                                              AnchorBrandId = w.Field<int>("AnchorBrandId"),
                                                                                                                              AnchorFamilyId = w.Field<int>("AnchorFamilyId"),
                                                                                                                              ConnectionStyleId = w.Field<int>("ConnectionStyleId"),
                                                                                                                              MaterialID = w.Field<int>("MaterialID"),
                                                                                                                              Material = w.Field<string>("Material"),
                                                                                                                              MaterialSteelID = w.Field<int?>("MaterialSteelID") ?? 0,
                                                                                                                              MaterialGrade = w.Field<string>("MaterialGrade"),
                                                                                                                              AnchorDisplaySize = w.Field<string>("AnchorDisplaySize"),
                                                                                                                              InsertFamilyId = w.Field<int?>("InsertFamilyId") ?? 0,
                                                                                                                              InsertFamilyName = w.Field<string>("InsertFamilyName")
                                                                                                                          }).ToList().ToObservableCollection()
                                                                                                       }).ToList().ToObservableCollection()
                                                                                }).ToList().ToObservableCollection()
                                                  }).ToList().ToObservableCollection()
                                }).ToList().ToObservableCollection();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetAnchorGroups", LogType.Error, ex);
            }

            // Either the complete tree or null; a partial tree is never returned.
            return AnchorGroups;
        }

        /// <summary>
        /// Builds the same group, type and brand/family levels as GetAnchorGroups, but into CBP
        /// types. Each style's leaves are the distinct (Material, Diameter, Embedment)
        /// combinations, so duplicate rows collapse into one leaf. There is no try/catch, so a
        /// missing table, column or DBNull in a non-nullable field throws to the caller.
        /// </summary>
        public static ObservableCollection<CBPAnchorTree.Group> GetAnchorGroups1(this DataSet ds)
        {
            // Prepare / Load Data
            ObservableCollection<CBPAnchorTree.Group> AnchorGroups = (from DataRow row in ds.Tables[0].AsEnumerable()
                                                        group row by new { AnchorGroup = row.Field<string>("AnchorGroup"), AnchorGroupId = row.Field<int>("AnchorGroupId") } into anchorGroup
                                                        select new CBPAnchorTree.Group
                                                        {
                                                            // Groups start expanded, as in GetAnchorGroups.
                                                            Name = anchorGroup.Key.AnchorGroup,
                                                            Value = anchorGroup.Key.AnchorGroupId,
                                                            IsGroupExpanded = true,
                                                            AnchorType = (from o in anchorGroup
                                                                          group o by new { AnchorType = o.Field<string>("AnchorType"), AnchorTypeId = o.Field<int>("AnchorTypeId") } into AnchorType
                                                                          select new CBPAnchorTree.Type
                                                                          {
                                                                              Name = AnchorType.Key.AnchorType,
                                                                              Value = AnchorType.Key.AnchorTypeId,
                                                                              AnchorConnectionstyles = (from s in AnchorType
                                                                                                        group s by new { AnchorBrand = s.Field<string>("AnchorBrand"), AnchorBrandId = s.Field<int>("AnchorBrandId"), AnchorFamily = s.Field<string>("AnchorFamily"), AnchorFamilyId = s.Field<int>("AnchorFamilyId") } into AnchorConnectionStyle
                                                                                                        select new CBPAnchorTree.Style
                                                                                                        {
                                                                                                            // One placeholder image is loaded per brand/family
                                                                                                            // node.
                                                                                                            AnchorBrand = AnchorConnectionStyle.Key.AnchorBrand,
                                                                                                            AnchorFamily = AnchorConnectionStyle.Key.AnchorFamily,
                                                                                                            Image = Shared.Utilities.LoadImage(@"\Images\placeholder.png"),
                                                                                                            DiameterEmbedmentMaterial = (from v in AnchorConnectionStyle
                                                                                                                                         group v by new { Material = v.Field<string>("Material"), Diameter = v.Field<string>("Diameter"), Embedment = v.Field<double>("Embedment") } into materials
                                                                                                                                         select new CBPAnchorTree.DiameterEmbedementMaterial
                                                                                                                                         {
                                                                                                                                             // Each leaf carries only the three key values. Ids
                                                                                                                                             // and other columns from the rows are not copied.
                                                                                                                                             Diameter = materials.Key.Diameter,
                                                                                                                                             Embedement = materials.Key.Embedment,
                                                                                                                                             Material = materials.Key.Material
                                                                                                                                         }).ToList().ToObservableCollection()

                                                                                                        }).ToList().ToObservableCollection()
                                                                          }).ToList().ToObservableCollection()
                                                        }).ToList().ToObservableCollection();

            // An empty table gives an empty collection.
            return AnchorGroups;
        }
        /// <summary>
        /// Usage: always pass a UIControl to this method
        /// Description: One problem with the dispatch object is that it can be on the Dispatch Thread, but not the UI thread, therefore we have to check its dispatch thread to the current thread
        /// </summary>
        /// <param name="control">DispatcherObject</param>
        /// <param name="methodCall">method to call</param>
        /// <param name="priority">DispatcherPriority</param>
        public static void InvokeOnUIThreadIfRequired(this DispatcherObject control, Action methodCall, DispatcherPriority priority = DispatcherPriority.Background)
        {
            // The test compares the dispatcher's owning thread with the calling thread, not merely
            // whether a dispatcher exists.
            if (control.Dispatcher.Thread != Thread.CurrentThread)
            {
                // Dispatcher.Invoke is synchronous, so the caller blocks until methodCall has run
                // at the given priority (Background by default). An exception thrown by methodCall
                // surfaces in the caller.
                control.Dispatcher.Invoke(methodCall, priority);
            }
            else
            {
                // On the owning thread the action runs at once, and the priority argument has no
                // effect.
                methodCall();
            }
        }

        /// <summary>
        /// Copies any sequence into a new ObservableCollection in enumeration order. A null input
        /// gives null rather than an empty collection. The tree builders always pass a List, so
        /// they never hit that case.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> enumerableList)
        {
            if (enumerableList != null)
            {
                ObservableCollection<T> observableCollection = new ObservableCollection<T>();
                // The source is enumerated exactly once.
                foreach (T item in enumerableList)
                {
                    observableCollection.Add(item);
                }

                return observableCollection;
            }
            return null;
        }

        public static void Refresh(this UIElement uiElement)
        {
            // Blocks until the dispatcher reaches the no-op at Render priority, letting pending
            // updates queued ahead of it run before control returns.
            uiElement.Dispatcher.Invoke(DispatcherPriority.Render, EmptyDelegate);
        }

    }
}
