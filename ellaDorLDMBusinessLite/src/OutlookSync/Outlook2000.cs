using System;
using System.Collections.Generic;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    public class Outlook2000 : OutlookBase
    {
        public override List<Category> Categories
        {
            get { throw new NotImplementedException(); }
        }

        public override void SaveCategories(List<Category> categories)
        {
            throw new NotImplementedException();
        }
    }
}
