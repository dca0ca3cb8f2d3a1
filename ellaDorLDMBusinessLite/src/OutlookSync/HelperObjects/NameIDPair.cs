using System;

namespace ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects
{
    /// <summary>
    /// A name with its ID, e.g. the personal folder (store) of a profile.
    /// </summary>
    [Serializable]
    public class NameIDPair
    {
        public NameIDPair()
            : this(string.Empty, string.Empty)
        {
        }

        public NameIDPair(string name, string id)
        {
            this.Name = name;
            this.ID = id;
        }

        public string Name { get; set; }

        public string ID { get; set; }
    }
}
