/*
 * Stores a bank account configuration record as a Realm object: country, bank identifier, bank
 * name, a list of account length strings and an alphanumeric value. Each property uses its private
 * field while the instance is unmanaged, and Realm's stored value once IsManaged is true. The
 * nested RealmHelper connects the two states. When Realm takes the instance in, CopyToRealm pushes
 * each field through its property so the value is written to storage.
 */
using Newtonsoft.Json;
using Realms;
using System.Collections.Generic;
using System.Reflection;

namespace ZalvaVel.Core.Data.Entities
{
  [Preserve(AllMembers = true, Conditional = false)]
  [Woven(typeof(BankAccountConfigurationRealm.RealmHelper))]
  public class BankAccountConfigurationRealm : RealmObject, IReflectableType
  {
    private string _country;
    private string _bankIdentifier;
    private string _bankName;
    private IList<string> _accountLengths;
    private string _alphanumeric;

    [WovenProperty]
    [Preserve]
    public string Country
    {
      get
      { return IsManaged ? GetStringValue("Country") : _country; }
      set
      {
        if (IsManaged)
          SetStringValue("Country", value);
        else
        {
          _country = value;
          // Unmanaged edits raise PropertyChanged here so that bindings see values set before the
          // object is stored.
          RaisePropertyChanged("Country");
        }
      }
    }

    [WovenProperty]
    [Preserve]
    public string BankIdentifier
    {
      get
      { return IsManaged ? GetStringValue("BankIdentifier") : _bankIdentifier; }
      set
      {
        if (IsManaged)
          SetStringValue("BankIdentifier", value);
        else
        {
          _bankIdentifier = value;
          RaisePropertyChanged("BankIdentifier");
        }
      }
    }

    [WovenProperty]
    [Preserve]
    public string BankName
    {
      get
      { return IsManaged ? GetStringValue("BankName") : _bankName; }
      set
      {
        if (IsManaged)
          SetStringValue("BankName", value);
        else
        {
          _bankName = value;
          RaisePropertyChanged("BankName");
        }
      }
    }

    [WovenProperty]
    [Preserve]
    public IList<string> AccountLengths
    {
      get
      {
        // The list is created once and then cached. A managed instance gets Realm's list from
        // GetListValue, and an unmanaged one gets an empty List to fill before storing. There is
        // no setter, so callers change the contents, not the reference.
        if (_accountLengths == null)
        {
          var self = this;
          if (IsManaged)
            self._accountLengths = GetListValue<string>("AccountLengths");
          else
            self._accountLengths = new List<string>();
        }
        return _accountLengths;
      }
    }

    [WovenProperty]
    [Preserve]
    public string Alphanumeric
    {
      get
      { return IsManaged ? GetStringValue("Alphanumeric") : _alphanumeric; }
      set
      {
        if (IsManaged)
          SetStringValue("Alphanumeric", value);
        else
        {
          _alphanumeric = value;
          RaisePropertyChanged("Alphanumeric");
        }
      }
    }
    

    /// <summary>
    /// The parameterless constructor is kept from linker stripping because CreateInstance builds
    /// instances through it.
    /// </summary>
    [Preserve]
    public BankAccountConfigurationRealm()
    {
    }

    public TypeInfo GetTypeInfo()
    {
      return TypeInfoHelper.GetInfo<BankAccountConfigurationRealm>();
    }

    private class RealmHelper : Realms.Weaving.IRealmObjectHelper
    {
      public RealmObject CreateInstance()
      {
        return new BankAccountConfigurationRealm();
      }

      [Preserve]
      public void CopyToRealm(RealmObject instance, bool update, bool skipDefaults)
      {
        var target = (BankAccountConfigurationRealm)instance;

        if (!skipDefaults || target._country != null)
          target.Country = target._country;

        if (!skipDefaults || target._bankIdentifier != null)
          target.BankIdentifier = target._bankIdentifier;

        if (!skipDefaults || target._bankName != null)
          target.BankName = target._bankName;

        if (!skipDefaults || target._accountLengths != null)
        {
          // The unmanaged list is set aside and the cache nulled, so the next AccountLengths read
          // returns the managed list. That list is cleared only when defaults are not skipped, and
          // then the saved items are appended in order. For example, an unmanaged list of "10" and
          // "12" ends up as a managed list holding "10" then "12".
          var backingFieldValue = target._accountLengths;
          target._accountLengths = null;
          if (!skipDefaults)
            target.AccountLengths.Clear();

          if (backingFieldValue != null)
          {

            for (var i = 0; i < backingFieldValue.Count; i++)
              target.AccountLengths.Add(backingFieldValue[i]);
          }
        }

        if (!skipDefaults || target._alphanumeric != null)
          target.Alphanumeric = target._alphanumeric;

      }

      [Preserve]
      public bool TryGetPrimaryKeyValue(RealmObject instance, out object value)
      {
        // No primary key is reported, so Realm gets false and a null value for every instance.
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
