// Stand-in for DevExpress.DataAccess.ObjectBinding (not served): the object data source a report reads.
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Holds the object (or list, or at design time the type) a report is bound to.</summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource() { }

        public ObjectDataSource(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }

        public object DataSource { get; set; }

        public ObjectConstructorInfo Constructor { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Names the constructor used to create the data object when only its type is given.</summary>
    public class ObjectConstructorInfo
    {
    }
}
