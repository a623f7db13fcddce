using System;

namespace DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML
{
    /// <summary>
    /// Process-wide singleton that wraps a design's XML with its metadata for saving and
    /// navigation.
    /// </summary>
    [Serializable]
    public class SerializedContent
    {

        /// <summary>
        /// The constructor is private, so Instance is the only way to get this object; saves share
        /// and overwrite its state.
        /// </summary>
        static SerializedContent _serializedContent;

        private SerializedContent()
        {

        }
        static readonly object _lockObject = new object();

        public static SerializedContent Instance
        {
            get

            {
                // Double-checked locking: the second null test inside the lock stops two threads
                // that pass the first test from each creating an instance.
                if (_serializedContent == null)
                {
                    lock (_lockObject)
                    {
                        if (_serializedContent == null)
                        {
                            _serializedContent = new SerializedContent();
                            return _serializedContent;
                        }
                        else
                        {
                            return _serializedContent;
                        }
                    }
                }
                else
                {
                    return _serializedContent;
                }
            }
        }


        /// <summary>
        /// To hold data to be serialized for navigation and unit change
        /// Added on Dec 9 2016 for unit change & Nav implementation
        /// </summary>
        public string XML { get; set; }

        public DesignPresets Presets { get; set; }

        public string DesignType { get; set; }

        public string DesignName { get; set; }
        public DateTime? DesignDate { get; set; }
        public string DesignMethodName { get; set; }
        public int DesignMethodValue { get; set; }
        public string DesignUnitName { get; set; }
        public int DesignUnitValue { get; set; }
        public string DesignTypeName { get; set; }
        public int DesignTypeValue { get; set; }
        public string DesignNotes { get; set; }
        /// <summary>
        /// For report generation, assigned when app closes
        /// </summary>
        public string ProjectName { get; set; }
        public string ProjectAddress { get; set; }
        /// <summary>
        /// For report generation, assigned when app closes
        /// </summary>
        public string ApplicationVersion { get; set; }

        /// <summary>
        /// To port design 
        /// </summary>
        public bool IsCustomAnchor { get; set; }
    }

}
