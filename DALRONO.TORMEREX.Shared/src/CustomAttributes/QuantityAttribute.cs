/*
 * Attribute that tags a member with a UnitsNet QuantityType and an int To, which is -1 when not
 * given.
 */
using System;
using UnitsNet;

namespace DALRONO.TORMEREX.Shared.CustomAttributes
{
    public class QuantityAttribute : Attribute
    {
        public QuantityType QType { get; set; }
        public int To { get; set; }

        public QuantityAttribute(QuantityType quantityType, int to = -1) : base()
        {
            QType = quantityType;
            To = to;

        }
    }
}
