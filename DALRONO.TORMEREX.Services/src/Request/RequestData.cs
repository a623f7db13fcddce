/*
 * Turns business objects into request parts by reflection. Each part class derives from
 * RequestData and has an implicit operator that hands its source to From. From copies the source's
 * plain public values, setting the part's own matching properties and filing every other value in
 * Values under its property name. Because the operators are implicit, a request property or list
 * element can be assigned a business object directly, and the copy is taken at that moment; later
 * changes to the source are not seen. Classes declared partial here get their operators in
 * RequestDataConversions.cs, and the others declare them in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessObject;

namespace DALRONO.TORMEREX.Services.Request
{
    /// <summary>
    /// One part of a design sent to the server: the plain values (numbers, text, flags, dates,
    /// enums) of a design object, taken when the object is converted. Members a part declares
    /// itself are filled by name; the others are kept in Values. Nested objects are sent as their
    /// own parts by the request models, so they are not followed here.
    /// </summary>
    public abstract class RequestData
    {
        /// <summary>
        /// Initialized per instance, so each part has its own dictionary. Keys are source property
        /// names compared case-sensitively by the default comparer, and a stored value may be null.
        /// </summary>
        public Dictionary<string, object> Values { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Returns null for a null source, so every operator passes a null selection straight
        /// through. The source is read through its runtime type, so a subclass passed as its base
        /// type contributes its extra properties too.
        /// </summary>
        protected static T From<T>(object source) where T : RequestData, new()
        {
            if (source == null)
                return null;

            T data = new T();
            foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Unwraps Nullable<T> so an int? passes the type filter like an int. The name
                // match below compares the declared types, so an int? source never fills an int
                // member.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Skips write-only properties and indexers, which GetValue cannot read without
                // arguments. It also skips anything that is not a simple value, such as lists,
                // arrays, nested objects, Guid or TimeSpan.
                if (!property.CanRead || property.GetIndexParameters().Length > 0 ||
                    !(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
                    continue;

                object value;
                // A getter's exception arrives wrapped in TargetInvocationException; any other
                // exception still reaches the caller of the conversion.
                try
                {
                    value = property.GetValue(source);
                }
                catch (TargetInvocationException)
                {
                    // A value the object cannot give in its present state is left out.
                    continue;
                }
                // Example: a source with int NumberOfAnchors = 4 and string Note = "x", converted
                // to AnchorForceData, sets NumberOfAnchors to 4 and stores Values["Note"] = "x".
                // Had NumberOfAnchors been declared int? or long, the types would differ and 4
                // would go to Values instead.
                PropertyInfo own = typeof(T).GetProperty(property.Name);
                if (own != null && own.CanWrite && own.PropertyType == property.PropertyType)
                    own.SetValue(data, value);
                else
                    data.Values[property.Name] = value;
            }
            // The part is returned even when nothing was copied, so a source with no plain values
            // yields an empty Values.
            return data;
        }
    }

    public partial class AnchorForceData : RequestData
    {
        /// <summary>
        /// Set by From only when the source has a property of this name declared exactly int;
        /// otherwise it stays 0.
        /// </summary>
        public int NumberOfAnchors { get; set; }
    }

    public partial class AnchorLocationData : RequestData { }
    public partial class AnchorSpacingData : RequestData { }
    public partial class EdgeSpacingData : RequestData { }
    public partial class BasePlatePointData : RequestData { }
    public partial class BreakoutData : RequestData { }
    public partial class OutputData : RequestData { }
    public partial class WarningsData : RequestData { }
    public partial class CalculationSummaryData : RequestData { }
    public partial class AnchorFamilyData : RequestData { }
    public partial class AnchorMaterialData : RequestData { }
    public partial class AnchorSizeData : RequestData { }
    public partial class InsertFamilyTypeData : RequestData { }
    public partial class InsertMaterialTypeData : RequestData { }
    public partial class InsertSizeData : RequestData { }
    public partial class BaseMaterialFormData : RequestData { }
    public partial class BaseMaterialTypeData : RequestData { }
    public partial class BaseConditionData : RequestData { }
    public partial class PlateShapeData : RequestData { }
    public partial class LoadStateData : RequestData { }
    public partial class LoadCombinationData : RequestData { }
    public partial class HnomData : RequestData { }
    public partial class StandoffTypeData : RequestData { }
    public partial class ProfileTypeData : RequestData { }
    public partial class ProfileMemberData : RequestData { }
    public partial class HoleConditionData : RequestData { }
    public partial class SpacingShearData : RequestData { }
    public partial class SpacingTensionData : RequestData { }
    public partial class SeismicConditionNData : RequestData { }
    public partial class SeismicConditionVData : RequestData { }
    public partial class StateData : RequestData { }
    public partial class EdgeData : RequestData { }
    public partial class TemperatureRangeData : RequestData { }
    public partial class DirectionData : RequestData { }
    public partial class PatternTypeData : RequestData { }
    public partial class MethodData : RequestData { }
    public partial class LocationData : RequestData { }
    public partial class InsertSizeAdditionalPropertiesForAdhesiveAnchorsData : RequestData { }
    public partial class AnchorSizeAdditionalPropertiesForMechanicalAnchorsData : RequestData { }
    public partial class RectangularSlabBusinessObjectData : RequestData { }
    public partial class SoffitOfDeckBusinessObjectData : RequestData { }
    public partial class BaseMountedBusinessObjectData : RequestData { }
    public partial class PIRResultMessageData : RequestData { }
    public partial class AnchorModelData : RequestData { }
    public partial class DrillBitTypeData : RequestData { }
    public partial class InsertMaterialData : RequestData { }
    public partial class MaterialData : RequestData { }
    public partial class LocationFactorData : RequestData { }
    public partial class StarterBarBusinessObjectData : RequestData { }
    public partial class ShearDowelsBusinessObjectData : RequestData { }
    public partial class SpecialMomentFrameBusinessObjectData : RequestData { }
    public partial class SpecialStructuralWallBusinessObjectData : RequestData { }
    public partial class LapSpliceBusinessObjectData : RequestData { }

    /// <summary>
    /// These classes are not partial: their source types come from the imported namespaces, and
    /// each operator sits with its class.
    /// </summary>
    public class DesignMethodData : RequestData
    {
        public static implicit operator DesignMethodData(DesignMethod source) => From<DesignMethodData>(source);
    }

    public class EquipmentShapeData : RequestData
    {
        public static implicit operator EquipmentShapeData(EquipmentShape source) => From<EquipmentShapeData>(source);
    }

    public class BMELoadWizardData : RequestData
    {
        public static implicit operator BMELoadWizardData(BMELoadWizard source) => From<BMELoadWizardData>(source);
    }

    public class WindExposureData : RequestData
    {
        public static implicit operator WindExposureData(WindExposure source) => From<WindExposureData>(source);
    }

    public class SurfaceTypeData : RequestData
    {
        public static implicit operator SurfaceTypeData(SurfaceType source) => From<SurfaceTypeData>(source);
    }

    public class TTypeData : RequestData
    {
        public static implicit operator TTypeData(TType source) => From<TTypeData>(source);
    }

    public class AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData : RequestData
    {
        public static implicit operator AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData(AnchorSizeAdditionalPropertiesForCastInPlaceAnchors source) => From<AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData>(source);
    }

    public class InsertSizeAdditionalPropertiesForCastInPlaceBoltData : RequestData
    {
        public static implicit operator InsertSizeAdditionalPropertiesForCastInPlaceBoltData(InsertSizeAdditionalPropertiesForCastInPlaceBolt source) => From<InsertSizeAdditionalPropertiesForCastInPlaceBoltData>(source);
    }
}
