/*
 * Supports reordering list view rows: each record keeps a row copy, its current and default
 * positions and a checked flag, a comparer sorts records by default position, and a helper
 * localizes group names.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Ac.Mui;
using System.Windows.Forms;
using Document = Autodesk.Revit.DB.Document;
using View = Autodesk.Revit.DB.View;
using Autodesk.Revit.UI;

namespace DraleNor.Revit.Extentions.Common.Controls {
  public class ListViewFieldsOrderListClass {
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;
    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check) {
      this.clone = clone;
      this.currentIndex = currentIndex;
      this.defaultIndex = defaultIndex;
      this.check = check;
    }
  }

  public class ListViewFieldsTranslation {
    public static string TranslateGroupField(string value) {
      // English input is returned as is; otherwise only three known group names are looked up, and
      // any other value passes through untranslated.
      if (Localization.Language == "en") return value;
      else {
        if (value == "Identity Data") return Localization.GetString("labelIdentityData", "Identity Data.");
        else if (value == "Other") return Localization.GetString("labelOther", "Other.");
        else if (value == "Graphics") return Localization.GetString("labelGraphics", "Graphics.");
        else return value;
      }
    }
  }

  public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass> {
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2) {
      // Sorts ascending by default index; equal indexes compare as zero, so their relative order
      // rests on the sort algorithm.
      return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
  }
}
