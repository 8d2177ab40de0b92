/*
 * Helpers for Tag objects in an ObservableCollection: copying every field into an existing tag,
 * numbering tags 1, 2, 3 by position, and finding the first tag by ID or by name, with null when
 * none matches.
 */
using System.Collections.ObjectModel;
using WPF.Model;

namespace WPF.Class.Extensions
{
  internal static class TagExt
  {
    public static void UpdateVal(this Tag _t, Tag _new)
    {
      _t.No = _new.No;
      _t.TagID = _new.TagID;
      _t.TagName = _new.TagName;
      _t.Msg = _new.Msg;
    }

    public static void UpdateNo(this ObservableCollection<Tag> _tags)
    {
      for (int i = 0; i != _tags.Count; ++i)
      {
        _tags[i].No = i + 1;
      }
    }

    public static Tag FindByTagID(this ObservableCollection<Tag> _tags,
                                  int _tagID)
    {
      foreach (var t in _tags)
      {
        if (t.TagID == _tagID)
          return t;
      }
      return null;
    }

    public static Tag FindByTagName(this ObservableCollection<Tag> _tags,
                                    string _tagName)
    {
      foreach (var t in _tags)
      {
        // Name matches ignore leading and trailing whitespace and letter case.
        if (string.Compare(t.TagName.Trim().ToLower(),
                           _tagName.Trim().ToLower()) == 0)
          return t;
      }
      return null;
    }

    public static Tag FindByTagNameTagID(this ObservableCollection<Tag> _tags,
                                         string _tagName, int _tagID)
    {
      foreach (var t in _tags)
      {
        if (string.Compare(t.TagName.Trim().ToLower(),
                           _tagName.Trim().ToLower()) == 0)
        {
          // Tag _tagID itself is excluded, so a tag keeping its own name is not reported while a
          // name used by a different tag still is.
          if (t.TagID != _tagID)
            return t;
        }

      }
      return null;
    }
  }
}
