/*
 * Stores a franchise record as a Realm object: an identifier, a name, a length kept as a string,
 * and a list of Bines strings. Properties read and write private fields until the instance is
 * managed, and after that they go through Realm's stored values. RealmHelper creates instances,
 * and its CopyToRealm moves the unmanaged field values into storage once Realm owns the object.
 */
using Realms;
using System.Collections.Generic;
using System.Reflection;

namespace ZalvaVel.Core.Data.Entities
{
  [Preserve(AllMembers = true, Conditional = false)]
  [Woven(typeof(FranchiseRealm.RealmHelper))]
  public class FranchiseRealm : RealmObject, IReflectableType
  {
    private string _identifier;
    private string _name;
    private string _length;
    private IList<string> _bines;

    [WovenProperty]
    [Preserve]
    public string Identifier
    {
      get
      { return IsManaged ? GetStringValue("Identifier") : _identifier; }
      set
      {
        if (IsManaged)
          SetStringValue("Identifier", value);
        else
        {
          _identifier = value;
          // The unmanaged branch raises PropertyChanged itself, because no Realm storage is
          // involved yet.
          RaisePropertyChanged("Identifier");
        }
      }
    }

    [WovenProperty]
    [Preserve]
    public string Name
    {
      get
      { return IsManaged ? GetStringValue("Name") : _name; }
      set
      {
        if (IsManaged)
          SetStringValue("Name", value);
        else
        {
          _name = value;
          RaisePropertyChanged("Name");
        }
      }
    }

    [WovenProperty]
    [Preserve]
    public string Length
    {
      get
      { return IsManaged ? GetStringValue("Length") : _length; }
      set
      {
        if (IsManaged)
          SetStringValue("Length", value);
        else
        {
          _length = value;
          RaisePropertyChanged("Length");
        }
      }
    }

    [WovenProperty]
    [Preserve]
    public IList<string> Bines
    {
      get
      {
        // The Bines list is built on first read and then cached. It is Realm's list once the
        // instance is managed, and an empty local List before that.
        if (_bines == null)
        {
          var self = this;
          if (IsManaged)
            self._bines = GetListValue<string>("Bines");
          else
            self._bines = new List<string>();
        }
        return _bines;
      }
    }

    [Preserve]
    public FranchiseRealm()
    {
    }

    public TypeInfo GetTypeInfo()
    {
      return TypeInfoHelper.GetInfo<FranchiseRealm>();
    }

    private class RealmHelper : Realms.Weaving.IRealmObjectHelper
    {
      public RealmObject CreateInstance()
      {
        return new FranchiseRealm();
      }

      [Preserve]
      public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
      {
        // Each field is written through its property, which now stores it in Realm. A true
        // skipDefaults leaves stored values alone wherever the field is null.
        var target = (FranchiseRealm)instance;

        if (!skipDefaults || target._identifier != null)
          target.Identifier = target._identifier;

        if (!skipDefaults || target._name != null)
          target.Name = target._name;

        if (!skipDefaults || target._length != null)
          target.Length = target._length;

        if (!skipDefaults || target._bines != null)
        {
          // Nulling _bines makes the next Bines read fetch the managed list. The old items are
          // then copied into it, after a clear when defaults are not skipped.
          var backingFieldValue = target._bines;
          target._bines = null;
          if (!skipDefaults)
            target.Bines.Clear();

          if (backingFieldValue != null)
          {

            for (var i = 0; i < backingFieldValue.Count; i++)
              target.Bines.Add(backingFieldValue[i]);
          }
        }

      }

      [Preserve]
      public bool TryGetPrimaryKeyValue(RealmObject instance, out object value)
      {
        // The type has no primary key.
        value = null;
        return false;
      }

      [Preserve]
      public RealmHelper()
      {
      }
    }
  }
}
