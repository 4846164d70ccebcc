/*
 * Keeps a list of pairs that link a related Revit element to an inserted element. Pairs can be
 * added, and the first pair whose inserted element matches by UniqueId can be removed.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace DraleNor.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        
        public InsertedElementData() {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem itm = new InsertedElementDataItem();
            itm.RelatedElement = RelatedElement;
            itm.InsertedElement = InsertedElement;
            AddItem(itm);
            return itm;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so it is recreated before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Comparing UniqueId means another Element object for the same model element
                    // still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove ends the foreach before it iterates the
                        // modified list, so only the first match goes.
                        return;
                    }
                }
            }
        }
    }
}
