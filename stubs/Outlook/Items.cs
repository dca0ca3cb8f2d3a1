// Stand-in for the Outlook object model (Outlook, reached through COM, is not here): the items of
// a folder, with Restrict filters of the form "[Property] op 'value'" joined by AND (op one of
// = <> > >= < <=; dates as "MM/dd/yyyy hh:mm tt").
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public class Items : IEnumerable
    {
        private static readonly Regex Condition = new Regex(@"^\s*\[(\w+)\]\s*(<>|>=|<=|=|>|<)\s*(?:'([^']*)'|(\S+))\s*$");

        private readonly MAPIFolder folder;
        private readonly List<object> items;
        private int position = -1;

        internal Items(MAPIFolder folder, IEnumerable<object> items)
        {
            this.folder = folder;
            this.items = items.ToList();
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        public object GetFirst()
        {
            this.position = -1;
            return this.GetNext();
        }

        public object GetNext()
        {
            if (this.position < this.items.Count)
            {
                this.position++;
            }
            return this.position < this.items.Count ? this.items[this.position] : null;
        }

        /// <summary>
        /// The items that meet every condition of the filter.
        /// </summary>
        public Items Restrict(string filter)
        {
            List<Func<object, bool>> conditions = new List<Func<object, bool>>();
            // Conditions can only be joined by AND here. Outlook's Restrict also accepts OR, NOT
            // and the @SQL= syntax, which this stub rejects with a COMException.
            foreach (string term in Regex.Split(filter, @"\s+AND\s+", RegexOptions.IgnoreCase))
            {
                Match match = Condition.Match(term);
                if (!match.Success)
                {
                    throw new COMException("Cannot parse condition: " + term);
                }
                string property = match.Groups[1].Value;
                string op = match.Groups[2].Value;
                string literal = match.Groups[3].Success ? match.Groups[3].Value : match.Groups[4].Value;
                conditions.Add(item => Meets(item, property, op, literal));
            }
            return new Items(this.folder, this.items.Where(item => conditions.All(c => c(item))));
        }

        /// <summary>
        /// A new item of the folder, kept once it is saved.
        /// </summary>
        public object Add(OlItemType itemType)
        {
            // Only appointment, task and contact items can be created here. Outlook's Items.Add
            // also makes mail items, which throw a COMException in this stub.
            string name = itemType == OlItemType.olAppointmentItem ? "Appointment" : itemType == OlItemType.olTaskItem ? "Task" : itemType == OlItemType.olContactItem ? "Contact" : null;
            if (name == null)
            {
                throw new COMException("Items of this type are not supported.");
            }
            return OutlookItem.Create(this.folder, new XElement(name));
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }

        private static bool Meets(object item, string property, string op, string literal)
        {
            PropertyInfo info = item.GetType().GetProperty(property);
            if (info == null)
            {
                throw new COMException("Unknown property: " + property);
            }
            object value = info.GetValue(item, null);
            int comparison;
            if (value is DateTime)
            {
                comparison = ((DateTime)value).CompareTo(DateTime.Parse(literal, CultureInfo.InvariantCulture));
            }
            else if (value is Enum || value is int)
            {
                comparison = Convert.ToInt32(value).CompareTo(int.Parse(literal, CultureInfo.InvariantCulture));
            }
            else if (value is bool)
            {
                comparison = ((bool)value).CompareTo(bool.Parse(literal));
            }
            else
            {
                comparison = string.Compare(Convert.ToString(value), literal, StringComparison.OrdinalIgnoreCase);
            }
            switch (op)
            {
                case "=": return comparison == 0;
                case "<>": return comparison != 0;
                case ">": return comparison > 0;
                case ">=": return comparison >= 0;
                case "<": return comparison < 0;
                default: return comparison <= 0;
            }
        }
    }
}
