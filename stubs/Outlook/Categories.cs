// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): the master
// category list of Outlook 2007 and later, kept in the default store's file.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class Categories : IEnumerable
    {
        private readonly StoreFile store;

        internal Categories(StoreFile store)
        {
            this.store = store;
        }

        public int Count
        {
            get { return this.List().Count; }
        }

        /// <summary>
        /// Outlook's Add also takes an optional shortcut key. This one takes none and writes the
        /// store file at once.
        /// </summary>
        public Category Add(string name, OlCategoryColor color)
        {
            XElement list = this.store.Root.Element("Categories");
            if (list == null)
            {
                list = new XElement("Categories");
                this.store.Root.AddFirst(list);
            }
            list.Add(new XElement("Category", new XAttribute("Name", name), new XAttribute("Color", color.ToString())));
            this.store.Save();
            return new Category(name, color);
        }

        public IEnumerator GetEnumerator()
        {
            return this.List().GetEnumerator();
        }

        private List<Category> List()
        {
            XElement list = this.store.Root.Element("Categories");
            if (list == null)
            {
                return new List<Category>();
            }
            return list.Elements("Category").Select(c => new Category((string)c.Attribute("Name"),
                c.Attribute("Color") == null ? OlCategoryColor.olCategoryColorNone : (OlCategoryColor)System.Enum.Parse(typeof(OlCategoryColor), (string)c.Attribute("Color")))).ToList();
        }
    }

    public class Category
    {
        internal Category(string name, OlCategoryColor color)
        {
            this.Name = name;
            this.Color = color;
        }

        /// <summary>
        /// Name and Color are read-only here, while in Outlook a category's name and color can be
        /// set.
        /// </summary>
        public string Name { get; private set; }

        public OlCategoryColor Color { get; private set; }
    }
}
