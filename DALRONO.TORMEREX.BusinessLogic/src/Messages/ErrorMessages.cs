/*
 * Holds a concurrent map from string keys to lists of strings, plus an ErrorMessageType value;
 * XmlSerializer writes neither property, since both are marked XmlIgnore.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Xml.Serialization;
using DALRONO.TORMEREX.Shared;

#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    [Serializable]
    public class   ErrorMessages
    {
        [XmlIgnore]
        public ConcurrentDictionary<string, List<string>> ErrorMessage { get; set; }

        [XmlIgnore]
        public ErrorMessageType ErrorMessageType { get; set; }
    }
}
