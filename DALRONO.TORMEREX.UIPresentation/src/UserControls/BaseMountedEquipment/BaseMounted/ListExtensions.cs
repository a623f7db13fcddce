using System.Collections.Generic;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    public static class ListExtensions
    {
        /// <summary>
        /// Gets the element at the index, as a dictionary's TryGetValue does for a key. An index
        /// outside the list gives false and the type's default value.
        /// </summary>
        public static bool TryGetValue<T>(this List<T> list, int index, out T value)
        {
            bool found = index >= 0 && index < list.Count;
            value = found ? list[index] : default(T);
            return found;
        }
    }
}
