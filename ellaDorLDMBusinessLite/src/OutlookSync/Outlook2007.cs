using System.Collections.Generic;
using System.Drawing;
using ellaDor.LDM.Business.Lite.OutlookSync.HelperObjects;
using OL = Microsoft.Office.Interop.Outlook;

namespace ellaDor.LDM.Business.Lite.OutlookSync
{
    /// <summary>
    /// Outlook 2007 and later: stores come from the Stores collection, and categories from the
    /// master category list, whose colors are a fixed set.
    /// </summary>
    public class Outlook2007 : OutlookBase
    {
        /// <summary>
        /// The colors of Outlook's category colors, by their value.
        /// </summary>
        private static readonly Color[] Palette = { Color.Empty, Color.Red, Color.Orange, Color.PeachPuff, Color.Yellow, Color.Green, Color.Teal, Color.Olive, Color.Blue, Color.Purple };

        public override List<Category> Categories
        {
            get
            {
                List<Category> categories = new List<Category>();
                foreach (OL.Category category in this.Session.Categories)
                {
                    categories.Add(new Category(category.Name, Palette[(int)category.Color].ToArgb()));
                }
                return categories;
            }
        }

        /// <summary>
        /// Adds the categories the master list lacks, each with the Outlook color nearest to its
        /// own.
        /// </summary>
        public override void SaveCategories(List<Category> categories)
        {
            foreach (Category category in categories)
            {
                if (!this.Categories.Exists(c => c.Name == category.Name))
                {
                    this.Session.Categories.Add(category.Name, Nearest(category.Color));
                }
            }
        }

        protected override List<OL.MAPIFolder> StoreRoots()
        {
            List<OL.MAPIFolder> roots = new List<OL.MAPIFolder>();
            foreach (OL.Store store in this.Session.Stores)
            {
                roots.Add(store.GetRootFolder());
            }
            return roots;
        }

        protected override string DefaultStoreID
        {
            get { return this.Session.DefaultStore.StoreID; }
        }

        private static OL.OlCategoryColor Nearest(int argb)
        {
            if (argb == 0)
            {
                return OL.OlCategoryColor.olCategoryColorNone;
            }
            Color color = Color.FromArgb(argb);
            int nearest = 1;
            int best = int.MaxValue;
            for (int i = 1; i < Palette.Length; i++)
            {
                int r = Palette[i].R - color.R, g = Palette[i].G - color.G, b = Palette[i].B - color.B;
                int distance = r * r + g * g + b * b;
                if (distance < best)
                {
                    best = distance;
                    nearest = i;
                }
            }
            return (OL.OlCategoryColor)nearest;
        }
    }
}
