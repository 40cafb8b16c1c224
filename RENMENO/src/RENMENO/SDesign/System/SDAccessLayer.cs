/*
 * Builds one registry of typed data objects, each keyed by an SDObjectNo, and gives typed read,
 * write and subscription calls over it. The constructor creates the SDObjectList and then runs
 * Init, which creates every object, places many of them as rows in table objects, and adds the
 * top-level ones to the list in one AddRange call. After that, every public member looks its entry
 * up in _sdList by number on each call. The setters check the runtime type of the entry and throw
 * ArgumentException when it does not fit the overload. The handler methods attach delegates to, or
 * detach them from, events on the entry. GetSDObject(ErgWertGUI) goes through the fixed
 * _zielobjectNo map, which Init fills before it builds any object.
 */
using System;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Location;

namespace RENMENO.SDesign.System
{
  /// <summary>
  /// Keeps no per-object state of its own. Each call goes through the indexer of _sdList, so a
  /// value set through one method is read back by another only because both use the same entry in
  /// the list. The type checks are repeated on every call instead of being cached, so the overload
  /// a caller picks must match the concrete class Init created for that number.
  /// </summary>
  public class SDAccessLayer
  {
    /// <summary>
    /// Created once in the constructor and never reassigned. SDList hands out this same instance,
    /// so anything a caller does through it acts on the objects this class reads and writes.
    /// </summary>
    private readonly SDObjectList _sdList;
    /// <summary>
    /// Maps an ErgWertGUI value, cast to int, to an object number. It has 13 slots, filled by Init,
    /// and the position of each entry is the key. Until Init has run the field is null, but the
    /// constructor always runs Init before returning.
    /// </summary>
    private SDObjectNo[] _zielobjectNo;

    /// <summary>
    /// The same ITranslate instance goes to the list and to every object Init builds, so all texts
    /// and tooltips of this registry resolve through one translator.
    /// </summary>
    public SDAccessLayer(ITranslate tr)
    {
      // The list has to exist before Init runs, because Init ends by calling AddRange on it.
      // Moving this line below Init would throw a NullReferenceException on that call.
      _sdList = new SDObjectList(tr);
      Init(tr);
    }

    /// <summary>
    /// Returns the live list, not a copy made here, so callers that index it directly get the same
    /// objects as the typed methods below, but without their type checks.
    /// </summary>
    public SDObjectList SDList
    {
      get { return _sdList; }
    }

    /// <summary>
    /// Convenience overload for subscriptions that are not limited to valid values.
    /// </summary>
    /// <summary>
    /// Called on every change, valid or not.
    /// </summary>
    public void RegisterValueHandler(EventHandler<SDEventArgs> handler, SDObjectNo no)
    {
      // Passes once=false and onlyIfValid=false to the four-argument overload, so the handler ends
      // up on ResultCyclic.
      RegisterValueHandler(handler, no, false, false);
    }

    /// <summary>
    /// onlyIfValid is fixed to false, so once=true selects ResultOnce and once=false selects
    /// ResultCyclic. ResultCyclicValid is reached only through the four-argument overload.
    /// </summary>
    public void RegisterValueHandler(EventHandler<SDEventArgs> handler, SDObjectNo no, bool once)
    {
      RegisterValueHandler(handler, no, once, false);
    }

    /// <summary>
    /// Mirrors the three-argument register call. A handler added with onlyIfValid=true sits on
    /// ResultCyclicValid, which this overload never targets, so removing it needs the four-argument
    /// UnRegisterValueHandler.
    /// </summary>
    public void UnRegisterValueHandler(EventHandler<SDEventArgs> handler, SDObjectNo no, bool once)
    {
      UnRegisterValueHandler(handler, no, once, false);
    }

    /// <summary>
    /// Picks one of three events. once takes precedence: once=true, onlyIfValid=true gives
    /// ResultOnce; once=false, onlyIfValid=true gives ResultCyclicValid; once=false,
    /// onlyIfValid=false gives ResultCyclic. The same handler can be added under several
    /// combinations, and each combination is then a separate subscription.
    /// </summary>
    public void RegisterValueHandler(EventHandler<SDEventArgs> handler, SDObjectNo no, bool once, bool onlyIfValid)
    {
      // Once a handler is on ResultOnce, onlyIfValid plays no part, so a one-shot subscription
      // cannot also be limited to valid values through this method.
      if (once)
      {
        _sdList[no].ResultOnce += handler;
      }
      else
      {
        if (onlyIfValid)
        {
          _sdList[no].ResultCyclicValid += handler;
        }
        else
        {
          _sdList[no].ResultCyclic += handler;
        }
      }
    }

    /// <summary>
    /// DescriptionChanged is reached through the indexer's static type with no cast, so this works
    /// for every kind of entry Init creates, unlike RegisterStateHandler.
    /// </summary>
    public void RegisterDescriptionHandler(EventHandler<SDEventArgs> handler, SDObjectNo no)
    {
      _sdList[no].DescriptionChanged += handler;
    }

    /// <summary>
    /// To detach the handler, pass the same delegate and the same number that were used with
    /// RegisterDescriptionHandler.
    /// </summary>
    public void UnRegisterDescriptionHandler(EventHandler<SDEventArgs> handler, SDObjectNo no)
    {
      _sdList[no].DescriptionChanged -= handler;
    }

    /// <summary>
    /// StatusChanged exists only on SDNumericObject. The as-cast yields null for any other entry
    /// class, for example the SDBoolObject under CalcDC, and that leads to the ArgumentException.
    /// The message carries the number, so the failing lookup can be traced.
    /// </summary>
    public void RegisterStateHandler(EventHandler<SDEventArgs> handler, SDObjectNo no)
    {
      var sdObject = _sdList[no] as SDNumericObject;
      if (sdObject != null)
      {
        sdObject.StatusChanged += handler;
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Same type rule as RegisterStateHandler. An entry that is not numeric throws here too, even
    /// though nothing could have been registered on it.
    /// </summary>
    public void UnRegisterStateHandler(EventHandler<SDEventArgs> handler, SDObjectNo no)
    {
      var sdObject = _sdList[no] as SDNumericObject;
      if (sdObject != null)
      {
        sdObject.StatusChanged -= handler;
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Must get the same once and onlyIfValid values that were used at registration. Otherwise the
    /// removal targets a different event from the one the handler was added to, and the handler
    /// stays subscribed.
    /// </summary>
    public void UnRegisterValueHandler(EventHandler<SDEventArgs> handler, SDObjectNo no, bool once, bool onlyIfValid)
    {
      if (once)
      {
        _sdList[no].ResultOnce -= handler;
      }
      else
      {
        if (onlyIfValid)
        {
          _sdList[no].ResultCyclicValid -= handler;
        }
        else
        {
          _sdList[no].ResultCyclic -= handler;
        }
      }
    }

    /// <summary>
    /// Reads IsValid straight from the entry. No type check is made, so this works for every entry
    /// class.
    /// </summary>
    public bool IsValid(SDObjectNo no)
    {
      return _sdList[no].IsValid;
    }

    /// <summary>
    /// Delegates to the entry's SetInValid. Whether that raises ResultCyclic or other events is
    /// decided inside the entry class.
    /// </summary>
    public void SetInvalid(SDObjectNo no)
    {
      _sdList[no].SetInValid();
    }

    /// <summary>
    /// Returned as object, so the caller must cast it to the class Init created for that number,
    /// such as SDTableObject for DCTable or SDDataBaseObject&lt;InverterData&gt; for Inverter.
    /// </summary>
    public object GetSDObject(SDObjectNo no)
    {
      return _sdList[no];
    }

    /// <summary>
    /// Indirect lookup. The enum value is cast to int and used as a position in _zielobjectNo. For
    /// example, the value whose int is 3 yields ehlInverterCount, and the value whose int is 1
    /// yields WRInputTabelle_AngabeDC_Max_DC_Strom.
    /// </summary>
    public object GetSDObject(ErgWertGUI ergWertGUI)
    {
      // Any int below 0 or above 12 throws IndexOutOfRangeException from the array access, before
      // the list is touched.
      var sdObjectNo = _zielobjectNo[(int) ergWertGUI];
      return _sdList[sdObjectNo];
    }

    /// <summary>
    /// index is passed on unchanged. The valid range is set by the numeric object itself.
    /// </summary>
    public void SetState(SDObjectNo no, int index, SDObjectState state)
    {
      // The is-check is false for every class other than SDNumericObject, and also for a null
      // result, so both cases end in ArgumentException, not in a cast failure.
      if (_sdList[no] is SDNumericObject)
      {
        ((SDNumericObject)_sdList[no]).SetStatus(index, state);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// The double overload of SetValue only accepts SDNumericObject entries. A number that Init
    /// registered as a string or bool object throws ArgumentException.
    /// </summary>
    public void SetValue(SDObjectNo no, int index, double d)
    {
      if (_sdList[no] is SDNumericObject)
      {
        ((SDNumericObject) _sdList[no]).SetValue(index, d);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Index-based write for SDStringObject entries, for example TableProjectCommentTemplates or
    /// the FehlerTxt list under TableStateErrorRTEngine2002. SDStringTable entries need the
    /// SDListStringTableItem overloads instead.
    /// </summary>
    public void SetValue(SDObjectNo no, int index, string s)
    {
      if (_sdList[no] is SDStringObject)
      {
        ((SDStringObject)_sdList[no]).SetValue(index, s);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Writes the whole array at once through SDStringObject.SetValue(string[]). A caller with a
    /// string[] binds here rather than to the generic overload, because C# prefers the non-generic
    /// match.
    /// </summary>
    public void SetValue(SDObjectNo no, string[] s)
    {
      if (_sdList[no] is SDStringObject)
      {
        var tmp = _sdList[no] as SDStringObject;
        tmp.SetValue(s);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Writes row values of a table through SetValueItems, the same call SetValueForTableItems
    /// makes. An ISDMultiObject[] argument binds to the more specific overload further down, which
    /// calls SetValue on the table instead. Casting the array to object[] switches back to this
    /// one.
    /// </summary>
    public void SetValue(SDObjectNo no, object[] d)
    {
      if (_sdList[no] is SDTableObject)
      {
        var tmp = (SDTableObject) _sdList[no];
        tmp.SetValueItems(d);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Accepts only SDBoolObject entries, such as CalcDC, CalcAC, ehlAutoWinkel or the
    /// WRSelectSizingMessage objects.
    /// </summary>
    public void SetValue(SDObjectNo no, int index, bool b)
    {
      if (_sdList[no] is SDBoolObject)
      {
        ((SDBoolObject) _sdList[no]).SetValue(index, b);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Accepts only SDEnumObject entries. Init creates two of them, PeakPowerUnit and ProjectState.
    /// </summary>
    public void SetValue(SDObjectNo no, int index, Enum e)
    {
      if (_sdList[no] is SDEnumObject)
      {
        ((SDEnumObject) _sdList[no]).SetValue(index, e);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Shorthand that forwards to the indexed overload with index 0.
    /// </summary>
    public void SetValue(SDObjectNo no, SDListStringTableItem item)
    {
      SetValue(no, 0, item);
    }

    /// <summary>
    /// Only SDStringTable entries are accepted, such as the region, country, location, module and
    /// inverter lists. An SDStringObject under the same call throws.
    /// </summary>
    public void SetValue(SDObjectNo no, int index, SDListStringTableItem item)
    {
      if (_sdList[no] is SDStringTable)
      {
        var tmp = _sdList[no] as SDStringTable;
        tmp.SetValue(index, item);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Replaces the items of a string table with the given array, through SDStringTable.SetValue.
    /// The same type rule as the indexed overload applies.
    /// </summary>
    public void SetValue(SDObjectNo no, SDListStringTableItem[] list)
    {
      if (_sdList[no] is SDStringTable)
      {
        var tmp = _sdList[no] as SDStringTable;
        tmp.SetValue(list);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// T is inferred from the static type of item, and the check needs SDDataBaseObject&lt;T&gt;
    /// with exactly that T. Passing an InverterData for Inverter matches dbInverter. Passing the
    /// same value typed as object makes T object and throws, because generic classes are not
    /// variant.
    /// </summary>
    public void SetValue<T>(SDObjectNo no, T item)
    {
      // A plain string item with no index also binds here, with T=string. Since Init creates no
      // SDDataBaseObject<string>, such a call throws ArgumentException.
      if (_sdList[no] is SDDataBaseObject<T>)
      {
        var tmp = _sdList[no] as SDDataBaseObject<T>;
        tmp.SetValue(item);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Hands the array to SDTableObject.SetValue, not SetValueItems. That is the only difference
    /// from the object[] overload, which accepts the same table entries.
    /// </summary>
    public void SetValue(SDObjectNo no, ISDMultiObject[] item)
    {
      if (_sdList[no] is SDTableObject)
      {
        var tmp = _sdList[no] as SDTableObject;
        tmp.SetValue(item);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Takes the same path as SetValue(SDObjectNo, object[]). Both end in SetValueItems on an
    /// SDTableObject.
    /// </summary>
    public void SetValueForTableItems(SDObjectNo no, object[] valueForItems)
    {
      if (_sdList[no] is SDTableObject)
      {
        var tmp = _sdList[no] as SDTableObject;
        tmp.SetValueItems(valueForItems);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// All four arguments go to SDTableObject.SetValueItem unchanged. What index, the state array
    /// and callOnNewValue mean there is decided by the table.
    /// </summary>
    public void SetValueForTableItem(SDObjectNo no, int index, object valueForItem, SDObjectState[] stateForItem, bool callOnNewValue)
    {
      if (_sdList[no] is SDTableObject)
      {
        var tmp = _sdList[no] as SDTableObject;
        tmp.SetValueItem(index, valueForItem, stateForItem, callOnNewValue);
      }
      else
      {
        throw new ArgumentException("wrong type for object-no '" + no + "'!!");
      }
    }

    /// <summary>
    /// Sets ArgsForDescription on any kind of entry with no type check, so it never throws for a
    /// mismatched class.
    /// </summary>
    public void SetArgsForDescription(SDObjectNo no, int[] i)
    {
      _sdList[no].ArgsForDescription = i;
    }

    /// <summary>
    /// Sets TextForDescription on the entry, again for any class. The int[] overload above sets a
    /// different property.
    /// </summary>
    public void SetArgsForDescription(SDObjectNo no, string[] txt)
    {
      _sdList[no].TextForDescription = txt;
    }

    /// <summary>
    /// Unlike the setters above, this overload throws nothing when the entry is not an
    /// SDTableObject. The call then simply has no effect, so a wrong number goes unnoticed.
    /// </summary>
    public void SetArgsForDescription(SDObjectNo no, int index, string[] txt)
    {
      if (_sdList[no] is SDTableObject)
      {
        ((SDTableObject)_sdList[no]).SetArgsForItems(index, txt);
      }
    }

    /// <summary>
    /// Works only for the SDEnumObject entries, which are PeakPowerUnit (built with
    /// typeof(SDPeakPowerUnit)) and ProjectState (built with typeof(SDProjectState)). Any other
    /// number throws.
    /// </summary>
    public Array GetEnumValue(SDObjectNo no)
    {
      if (_sdList[no] is SDEnumObject)
      {
        return ((SDEnumObject) _sdList[no]).GetEnumValues();
      }
      throw new ArgumentException("wrong type for object-no '" + no + "'!!");
    }
   
    /// <summary>
    /// Returns the entry's Description property. No type check is made.
    /// </summary>
    public string GetDescription(SDObjectNo no)
    {
      return _sdList[no].Description;
    }

    /// <summary>
    /// Returns the entry's Information property for any class of entry.
    /// </summary>
    public string GetInformation(SDObjectNo no)
    {
      return _sdList[no].Information;
    }

    /// <summary>
    /// Formatting is done by the entry. index is not range-checked here.
    /// </summary>
    public string ValueToString(SDObjectNo no, int index)
    {
      return _sdList[no].ValueToString(index);
    }

    /// <summary>
    /// Relies on the ToString override of the entry's class, so the text format differs between
    /// numeric, string, table and database objects.
    /// </summary>
    public string Text(SDObjectNo no)
    {
      return _sdList[no].ToString();
    }

    /// <summary>
    /// For example, GetUnit(ehlTemperaturMin) returns the Unit of the numeric object Init built
    /// with SDUnit.DegreeCelsius, while GetUnit(CalcDC) throws because that entry is an
    /// SDBoolObject.
    /// </summary>
    public string GetUnit(SDObjectNo no)
    {
      if (_sdList[no] is SDNumericObject)
      {
        return ((SDNumericObject) _sdList[no]).Unit;
      }
      throw new ArgumentException("wrong type for object-no '" + no + "'!!");
    }

    /// <summary>
    /// Runs once, from the constructor. It fills the ErgWertGUI map, builds all objects and row
    /// arrays as locals, and passes the top-level ones to the list at the end. Objects that appear
    /// in both a row array and the objects array are the same instances, so a value written by
    /// number also changes the matching table row.
    /// </summary>
    private void Init(ITranslate tr)
    {
      // Slot order is the contract with ErgWertGUI. Inserting or moving an entry changes which
      // object every later enum value reaches. The thirteen numbers are exactly those of the rows
      // of tableACPart_1032, but here the number given to wR003 comes before the number given to
      // wR002.
      _zielobjectNo = new SDObjectNo[] {
                                         SDObjectNo.WRInputTabelle_AngabeDC_Nennspannung,
                                         SDObjectNo.WRInputTabelle_AngabeDC_Max_DC_Strom,
                                         SDObjectNo.WRInputTabelle_AngabeDC_AnzahlMpp,
                                         SDObjectNo.ehlInverterCount,
                                         SDObjectNo.WRInputTabelle_AngabeDC_Max_DC_Spannung,
                                         SDObjectNo.WRInputTabelle_AngabeDC_MinMax_Spannungsbereich,
                                         SDObjectNo.WRInputTabelle_AngabeDC_MPP_max,
                                         SDObjectNo.WRInputTabelle_AngabeAC_AnzahlAusgänge,
                                         SDObjectNo.WRInputTabelle_AngabeAC_Ausgangleistung,
                                         SDObjectNo.WRInputTabelle_AngabeAC_Verschiebungsfaktor,
                                         SDObjectNo.WRInputTabelle_AngabeAC_Nennspannung,
                                         SDObjectNo.WRInputTabelle_AngabeAC_Nennfrequenz,
                                         SDObjectNo.WRInputTabelle_AngabeAC_max_Wirkungsgrad
                                       };
      // wR001 to wR027 are kept as locals because most of them are used twice: as rows in
      // tableDCPart_1033 and/or tableACPart_1032, and as direct entries in the objects array. Each
      // of the 27 is listed in that array exactly once.
      var wR001 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_Nennspannung, 1, 2, "CheckList0Text", "CheckList0Tooltip", tr, SDUnit.Kilowatt);
      var wR002 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_AnzahlMpp, 1, 1, "CheckList6Text", "CheckList6Tooltip", tr, SDUnit.Squaremetre);
      var wR003 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_Max_DC_Strom, 1, 0, "CheckList1Text", "CheckList1Tooltip", tr, SDUnit.None);
      // wR004 carries ehlInverterCount. Slot 3 of _zielobjectNo points to this number, and the
      // object is a row of both the DC and the AC table.
      var wR004 = new SDNumericObject(SDObjectNo.ehlInverterCount, 1, 0, "CheckList2Text", "CheckList2Tooltip", tr, SDUnit.None);
      // wR005 is a row of tableDCPart_1033 and is registered directly, but it is neither in
      // tableACPart_1032 nor in the ErgWertGUI map.
      var wR005 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_Max_DC_Leistung, 1, 2, "CheckList20Text", "CheckList20Tooltip", tr, SDUnit.None);
      var wR006 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_Max_DC_Spannung, 1, 2, "CheckList3Text", "CheckList3Tooltip", tr, SDUnit.WattPeak);
      var wR007 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_MinMax_Spannungsbereich, 1, 2, "CheckList4Text", "CheckList4Tooltip", tr, SDUnit.WattPeak);
      // wR008 is the opposite case. It is a row of tableACPart_1032 and in the ErgWertGUI map, but
      // not in tableDCPart_1033.
      var wR008 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeDC_MPP_max, 1, 1, "ErgList6Text", "ErgList6Tooltip", tr, SDUnit.Percent);
      var wR009 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeAC_AnzahlAusgänge, 1, 0, "CheckList7Text", "CheckList7Tooltip", tr, SDUnit.Percent);
      var wR010 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeAC_Ausgangleistung, 1, 0, "ErgList8Text", "ErgList8Tooltip", tr, SDUnit.KiloWattHourPerYear);
      var wR011 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeAC_Verschiebungsfaktor, 1, 1, "ErgList9Text", "ErgList9Tooltip", tr, SDUnit.Percent);
      var wR012 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeAC_Nennspannung, 1, 0, "ErgList10Text", "ErgList10Tooltip", tr, SDUnit.Percent);
      var wR013 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeAC_Nennfrequenz, 1, 0, "ErgList11Text", "ErgList11Tooltip", tr, SDUnit.KWHKWP);
      var wR014 = new SDNumericObject(SDObjectNo.WRInputTabelle_AngabeAC_max_Wirkungsgrad, 1, 1, "ErgList12Text", "ErgList12Tooltip", tr, SDUnit.Percent);
      // wR015 to wR026 pass 3 as the second constructor argument, while wR001 to wR014 and wR027
      // pass 1. All of them except wR008 and wR010 to wR014 are rows of tableDCPart_1033.
      var wR015 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Breite, 3, 2, "CheckList8Text", "CheckList8Tooltip", tr, SDUnit.Kilowatt);
      var wR016 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Höhe, 3, 0, "CheckList9Text", "CheckList9Tooltip", tr, SDUnit.Percent);
      var wR017 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Gewicht, 3, 0, "CheckList10Text", "CheckList10Tooltip", tr, SDUnit.Volt);
      var wR018 = new SDNumericObject(SDObjectNo.WRCheckListeAlt_Abmessungen_Tiefe, 3, 0, "CheckList10Text", "CheckList10Tooltip", tr, SDUnit.Volt);
      var wR019 = new SDNumericObject(SDObjectNo.WRCheckliste_Abmessungen_Gewicht, 3, 0, "CheckList10Text", "CheckList10Tooltip", tr, SDUnit.Volt);
      var wR020 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Betriebstemperatur_min, 3, 0, "CheckList13Text", "CheckList13Tooltip", tr, SDUnit.Volt);
      var wR021 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Betriebstemperatur_max, 3, 0, "CheckList14Text", "CheckList14Tooltip", tr, SDUnit.Volt);
      var wR022 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Lagertemperatur, 3, 0, "CheckList15Text", "CheckList15Tooltip", tr, SDUnit.Volt);
      var wR023 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Maximale_Einstrahlung, 3, 1, "CheckList16Text", "CheckList16Tooltip", tr, SDUnit.Ampere);
      var wR024 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Nutzbare_Einstrahlleistung, 3, 1, "CheckList17Text", "CheckList17Tooltip", tr, SDUnit.Ampere);
      var wR025 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Kalibrierung, 3, 0, "CheckList18Text", "CheckList18Tooltip", tr, SDUnit.None);
      var wR026 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Berechnungsgrundlage, 3, 0, "CheckList19Text", "CheckList19Tooltip", tr, SDUnit.None);
      // wR027 sits in tableDCPart_1033 between wR007 and wR002, and is registered early in the
      // objects array next to wR025 and wR026.
      var wR027 = new SDNumericObject(SDObjectNo.WRInputTabelle_Abmessungen_Primärenergie, 1, 0, "ArbeitsbereichNetzspannungVonSysTooltipWR", "CheckList5Tooltip", tr, SDUnit.Volt);
            // These four objects are the rows of tableForResultTable_19 (ehlResultTable) and are
            // also direct entries in the objects array. Writing to any of them by number therefore
            // changes the result table rows.
            var projStateIBN = new SDBoolObject(SDObjectNo.ProjektstatusIBN, 1, "ispvModuleCount", "isPvModuleCountInfo", tr);
      // The local name differs from the key. The object is registered under
      // SDObjectNo.GUImoduleNumber, so callers must use that number to reach it.
      var inverterCount = new SDNumericObject(SDObjectNo.GUImoduleNumber, 1, 0, "rdbPVModuleText", string.Empty, tr, SDUnit.None);
      var powerWpSTC = new SDNumericObject(SDObjectNo.OptimizeWpModule, 1, 6, "rdbPVLeistungText", null, tr, SDUnit.None);
      // One of only two SDEnumObject entries, and the one GetEnumValue and the Enum overload of
      // SetValue can serve under PeakPowerUnit.
      var projectPeakPowerUnit = new SDEnumObject(SDObjectNo.PeakPowerUnit, 1, "PeakPowerUnit", "PeakPowerUnit", tr, typeof(SDPeakPowerUnit));

      // Help-text rows. Every row is an SDStringObject with the number
      // WRCheckliste_ErgebnisTextWarenung and an array of text keys. None of these row objects is
      // added to the objects array directly; they are reached only through the table objects they
      // are passed to further down.
      var tState_1001 = new ISDMultiObject[]
                          {
                            new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus001", "hilfeStatus100" }, string.Empty, tr),
                          };
      // This array is passed to TableHelpSelectSizing003, and tableState_1002_Wirkzahl below to
      // TableHelpSelectSizing004. The third row's key array begins with string.Empty, so position
      // 0 of that row has no text key.
      var tableState_1001_Wirkzahl = new ISDMultiObject[]
                               {
                                 new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus002", "hilfeStatus101" }, string.Empty, tr), 
                                 new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus201", "hilfeStatus202" }, string.Empty, tr), 
                                 new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { string.Empty, "hilfeStatus203", "hilfeStatus204" }, string.Empty, tr), 
                               };
      var tableState_1002_Wirkzahl = new ISDMultiObject[]
                               {
                                 new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus002", "hilfeStatus102" }, string.Empty, tr), 
                                 new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus201", "hilfeStatus202" }, string.Empty, tr), 
                                 new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { string.Empty, "hilfeStatus205", "hilfeStatus206" }, string.Empty, tr), 
                               };
      // tableState_1005 to tableState_1013 go to TableHelpSelectSizing005 to 013 with matching
      // suffixes. In each case the table's own text key equals the first key of its first row, for
      // example hilfeStatus003 for 005, 006, 007 and 012.
      var tableState_1005 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus003", "hilfeStatus103" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus212", "hilfeStatus217", "hilfeStatus216" }, string.Empty, tr), 
                              };
      var tableState_1006 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus003", "hilfeStatus104" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus213", "hilfeStatus211", "hilfeStatus216" }, string.Empty, tr), 
                              };
      var tableState_1007 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus003", "hilfeStatus105" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus214", "hilfeStatus216" }, string.Empty, tr), 
                              };
      var tableState_1008 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus004", "hilfeStatus108" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus211", "hilfeStatus217", "hilfeStatus216" }, string.Empty, tr), 
                              };
      var tableState_1009 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus004", "hilfeStatus109" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus213", "hilfeStatus211", "hilfeStatus217", "hilfeStatus216" }, string.Empty, tr), 
                              };
      var tableState_1010 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus005", "hilfeStatus113" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus211", "hilfeStatus217" }, string.Empty, tr), 
                              };
      var tableState_1011 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus005", "hilfeStatus114" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus213", "hilfeStatus211", "hilfeStatus217" }, string.Empty, tr), 
                              };
      var tableState_1012 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus003", "hilfeStatus106" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus212", "hilfeStatus216" }, string.Empty, tr), 
                              };
      // First row has four keys, hilfeStatus004 followed by three more, while the other status
      // tables start with two. The row's array length is the only difference in shape.
      var tableState_1013 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus004", "hilfeStatus110", "hilfeStatus111", "hilfeStatus112" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus213", "hilfeStatus215", "hilfeStatus216" }, string.Empty, tr), 
                              };
      // Goes to TableHelpSelectSizing014, the one help table built with string.Empty as its text
      // key instead of the first row's first key (here hilfeAllg03).
      var tableState_1014 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg03", "hilfeStatus115" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus218" }, string.Empty, tr), 
                              };
      // Passed to TableHelpSelectSizing015. The numeric suffix of the array name and the table
      // number differ by one here.
      var tableState_1016 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus002", "hilfeStatus116" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeStatus200", "hilfeStatus217", "hilfeStatus216" }, string.Empty, tr), 
                              };
      // tableState_1017 to tableState_1022 are not help-sizing tables. They go to
      // ModuleModelProject, CableDCTable, InverterModelProject, CableACTable, CalcTableDC and
      // CalcTableAC, in the order 1017, 1018, 1019, 1020, 1021, 1022.
      var tableState_1017 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeModul01", "hilfeModul02" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg03", "hilfeModul05" }, string.Empty, tr), 
                              };
      var tableState_1018 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg01", "hilfePV01", "hilfePV02", "hilfePV03" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg02", "hilfePV04", "hilfePV05", "hilfePV06" }, string.Empty, tr), 
                              };
      var tableState_1019 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg01", "hilfeWRMain01" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg02", "hilfeWRMain02", "hilfeWRMain03", "hilfeWRMain04", "hilfeWRMain05" }, string.Empty, tr), 
                              };
      var tableState_1020 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg01", "hilfeKabel01" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg02", "hilfeKabel02", "hilfeKabel03" }, string.Empty, tr), 
                              };
      var tableState_1021 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg01", "hilfeWRMulti01", "hilfeWRMulti02" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg02", "hilfeWRMulti05", "hilfeWRMulti06", "hilfeWRMulti07", "hilfeWRMulti08" }, string.Empty, tr), 
                              };
      var tableState_1022 = new ISDMultiObject[]
                              {
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeModul03", "hilfeModul04" }, string.Empty, tr), 
                                new SDStringObject(SDObjectNo.WRCheckliste_ErgebnisTextWarenung, new[] { "hilfeAllg03", "hilfeModul05" }, string.Empty, tr), 
                              };

      // Rows of the WRCheckliste table. The first row is an SDStringObject with an empty key, a
      // pattern shared by most list tables below. The numeric rows use the constructor form
      // without an SDObjectNo.
      var tableForAcOut_1023 = new ISDMultiObject[]
                                 {
                                   new SDStringObject(string.Empty, tr), 
                                   new SDNumericObject(1, 2, "systemTxt9", tr, string.Empty, SDUnit.Watt, SDUnitFormat.Value), 
                                   new SDStringObject("systemTxt8", tr), 
                                   new SDNumericObject(1, 1, "systemTxt10", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value), 
                                   new SDNumericObject(1, 1, "systemTxt11", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value), 
                                 };
      // Row layout for InverterListModel. It uses the first three rows of the AC-out layout, as
      // separate new instances rather than shared ones.
      var tableForDcIn_1024 = new ISDMultiObject[]
                                {
                                  new SDStringObject(string.Empty, tr), 
                                  new SDNumericObject(1, 2, "systemTxt9", tr, string.Empty, SDUnit.Watt, SDUnitFormat.Value), 
                                  new SDStringObject("systemTxt8", tr), 
                                };
      // Twenty rows for the InverterModel table. Only rows 6, 7, 12 and 13 pass a first argument
      // above 1, and only those pass a non-empty fifth string (" - " or " / "). Row 7 is the only
      // one using SDUnitFormat.Count.
      var tableForACOutSpecification_1025 = new ISDMultiObject[]
                                              {
                                                new SDStringObject(string.Empty, tr),
                                                new SDStringObject("EingangSysTooltipWR", tr),
                                                new SDNumericObject(1, 2, "MaxDcLeistungSysTooltipWR", tr, string.Empty, SDUnit.Watt, SDUnitFormat.Value),
                                                new SDNumericObject(1, 0, "MaxDcSpannungSysTooltipWR", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                                new SDNumericObject(1, 0, "DCNennspannungSysTooltipWR", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value), 
                                                new SDNumericObject(3, 0, "PVSpannungsbereichMppMinSysTooltipWR", tr, " - ", SDUnit.Volt, SDUnitFormat.Value), 
                                                new SDNumericObject(3, 0, "MaxDcStromSysTooltipWR", tr, " / ", SDUnit.Ampere, SDUnitFormat.Count), 
                                                new SDStringObject("AusgangSysTooltipWR", tr), 
                                                new SDStringObject("MaxAcLeistungSysTooltipWR", tr), 
                                                new SDNumericObject(1, 2, "AcNennLeistungSysTooltipWR", tr, string.Empty, SDUnit.Watt, SDUnitFormat.Value), 
                                                new SDNumericObject(1, 1, "VerschiebungsfaktorSysTooltipWR", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc), 
                                                new SDNumericObject(2, 0, "ArbeitsbereichNetzspannungVonSysTooltipWR", tr, " - ", SDUnit.Volt, SDUnitFormat.Value), 
                                                new SDNumericObject(2, 1, "ArbeitsbereichNetzfrequenzVonSysTooltipWR", tr, " - ", SDUnit.Hertz, SDUnitFormat.Value), 
                                                new SDNumericObject(1, 1, "MaxWirkungsgradSysTooltipWR", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value), 
                                                new SDNumericObject(1, 1, "WirkungsgradEuSysTooltipWR", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value), 
                                                new SDStringObject("SchutzartSysTooltipWR", tr), 
                                                new SDStringObject("BreiteSysTooltipWR", tr), 
                                                new SDStringObject("HoeheSysTooltipWR", tr), 
                                                new SDStringObject("TiefeSysTooltipWR", tr), 
                                                new SDStringObject("GewichtSysTooltipPV", tr),
                                              };
      // Twenty-nine rows for the ModuleList table. Rows 17 to 20 (SDUnit.Part) and 22 to 25
      // (SDUnit.Percent) reuse the text keys of earlier rows, and the last four rows, with
      // per-kelvin units, have empty text keys.
      var tableForSTC_1026 = new ISDMultiObject[]
                               {
                                 new SDStringObject("HerstellerSysTooltipPV", tr),
                                 new SDStringObject("ModulbezeichnungSysTooltipPV", tr),
                                 new SDStringObject("MaterialSysTooltipPV", tr),
                                 new SDStringObject("AnzahlZellenInModulSysTooltipPV", tr),
                                 new SDNumericObject(1, 0, "ModulLaengeSysTooltipPV", tr, string.Empty, SDUnit.Milimeter, SDUnitFormat.Value),
                                 new SDNumericObject(1, 0, "ModulBreiteSysTooltipPV", tr, string.Empty, SDUnit.Milimeter, SDUnitFormat.Value),
                                 new SDNumericObject(1, 2, "FlaecheSysTooltipPV", tr, string.Empty, SDUnit.Squaremetre, SDUnitFormat.Value),
                                 new SDStringObject("GewichtSysTooltipPV", tr),
                                 new SDNumericObject(1, 0, "NennleistungSysTooltipPV", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.Value),
                                 new SDNumericObject(1, 1, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                 new SDNumericObject(1, 1, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value),
                                 new SDNumericObject(1, 2, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value),
                                 new SDNumericObject(1, 2, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                 new SDNumericObject(1, 2, "StcWirkungsgradSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                 new SDNumericObject(1, 0, "ZulaessigeSystemspannungModulSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                 new SDStringObject("TemperaturkoeffizientenSysTooltipPV", tr),
                                 new SDNumericObject(1, 5, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                 new SDStringObject("Toleranz_MppSpgSysTooltipPV", tr),
                                 new SDNumericObject(1, 5, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.VoltPerKelvin, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.AmperePerKelvin, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.VoltPerKelvin, SDUnitFormat.Value),
                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.AmperePerKelvin, SDUnitFormat.Value)
                               };
      // Same 29-row layout as tableForSTC_1026, built as its own array for ModuleCheckListA, so
      // that table does not share row objects with ModuleList.
      var tableForSTCWarningTolerance_1027 = new ISDMultiObject[]
                                               {
                                                 new SDStringObject("HerstellerSysTooltipPV", tr),
                                                 new SDStringObject("ModulbezeichnungSysTooltipPV", tr),
                                                 new SDStringObject("MaterialSysTooltipPV", tr),
                                                 new SDStringObject("AnzahlZellenInModulSysTooltipPV", tr),
                                                 new SDNumericObject(1, 0, "ModulLaengeSysTooltipPV", tr, string.Empty, SDUnit.Milimeter, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 0, "ModulBreiteSysTooltipPV", tr, string.Empty, SDUnit.Milimeter, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 2, "FlaecheSysTooltipPV", tr, string.Empty, SDUnit.Squaremetre, SDUnitFormat.Value),
                                                 new SDStringObject("GewichtSysTooltipPV", tr),
                                                 new SDNumericObject(1, 0, "NennleistungSysTooltipPV", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 1, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 1, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 2, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 2, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 2, "StcWirkungsgradSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 0, "ZulaessigeSystemspannungModulSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                                 new SDStringObject("TemperaturkoeffizientenSysTooltipPV", tr),
                                                 new SDNumericObject(1, 5, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                                 new SDStringObject("Toleranz_MppSpgSysTooltipPV", tr),
                                                 new SDNumericObject(1, 5, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.VoltPerKelvin, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.AmperePerKelvin, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.VoltPerKelvin, SDUnitFormat.Value),
                                                 new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.AmperePerKelvin, SDUnitFormat.Value)
                                               };
      // A third separate copy of the 29-row layout, for ModuleCheckListB. Because the rows are
      // distinct instances, values written to checklist A never show up in B.
      var tableForSTCWarningTolerance_27 = new ISDMultiObject[]
                                             {
                                               new SDStringObject("HerstellerSysTooltipPV", tr),
                                               new SDStringObject("ModulbezeichnungSysTooltipPV", tr),
                                               new SDStringObject("MaterialSysTooltipPV", tr),
                                               new SDStringObject("AnzahlZellenInModulSysTooltipPV", tr),
                                               new SDNumericObject(1, 0, "ModulLaengeSysTooltipPV", tr, string.Empty, SDUnit.Milimeter, SDUnitFormat.Value),
                                               new SDNumericObject(1, 0, "ModulBreiteSysTooltipPV", tr, string.Empty, SDUnit.Milimeter, SDUnitFormat.Value),
                                               new SDNumericObject(1, 2, "FlaecheSysTooltipPV", tr, string.Empty, SDUnit.Squaremetre, SDUnitFormat.Value),
                                               new SDStringObject("GewichtSysTooltipPV", tr),
                                               new SDNumericObject(1, 0, "NennleistungSysTooltipPV", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.Value),
                                               new SDNumericObject(1, 1, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                               new SDNumericObject(1, 1, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value),
                                               new SDNumericObject(1, 2, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value),
                                               new SDNumericObject(1, 2, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                               new SDNumericObject(1, 2, "StcWirkungsgradSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                               new SDNumericObject(1, 0, "ZulaessigeSystemspannungModulSysTooltipPV", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value),
                                               new SDStringObject("TemperaturkoeffizientenSysTooltipPV", tr),
                                               new SDNumericObject(1, 5, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Part, SDUnitFormat.Value),
                                               new SDStringObject("Toleranz_MppSpgSysTooltipPV", tr),
                                               new SDNumericObject(1, 5, "LeerlaufspannungSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, "KurzschlussstromSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, "MppSpannungSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, "MppStromSysTooltipPV", tr, string.Empty, SDUnit.Percent, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.VoltPerKelvin, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.AmperePerKelvin, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.VoltPerKelvin, SDUnitFormat.Value),
                                               new SDNumericObject(1, 5, string.Empty, tr, string.Empty, SDUnit.AmperePerKelvin, SDUnitFormat.Value)
                                             };

      // tableForCableDC_1028, tableForCableAC_1029 and tableForDcProject_1030 have the same
      // four-row layout but are separate arrays. They feed ModuleManufacturerListFound,
      // ModuleManufacturerListFullFound and LocationListFound respectively.
      var tableForCableDC_1028 = new ISDMultiObject[]
                                   {
                                     new SDStringObject(string.Empty, tr), 
                                     new SDNumericObject(1, 2, "systemTxt2", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value), 
                                     new SDNumericObject(1, 1, "systemTxt3", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value), 
                                     new SDNumericObject(1, 0, "systemTxt4", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.Value), 
                                   };
      var tableForCableAC_1029 = new ISDMultiObject[]
                                   {
                                     new SDStringObject(string.Empty, tr), 
                                     new SDNumericObject(1, 2, "systemTxt2", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value), 
                                     new SDNumericObject(1, 1, "systemTxt3", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value), 
                                     new SDNumericObject(1, 0, "systemTxt4", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.Value), 
                                   };
      var tableForDcProject_1030 = new ISDMultiObject[]
                                     {
                                       new SDStringObject(string.Empty, tr), 
                                       new SDNumericObject(1, 2, "systemTxt2", tr, string.Empty, SDUnit.Volt, SDUnitFormat.Value), 
                                       new SDNumericObject(1, 1, "systemTxt3", tr, string.Empty, SDUnit.Ampere, SDUnitFormat.Value), 
                                       new SDNumericObject(1, 0, "systemTxt4", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.Value), 
                                     };

      // Twenty-one rows for DCTable, made of the shared wR objects. It leaves out wR008 and wR010
      // to wR014. Row order here is the table order, which differs from the order of the wR
      // numbers (wR027 comes before wR002).
      var tableDCPart_1033 = new ISDMultiObject[]
                               {
                                 wR001,
                                 wR003,
                                 wR004,
                                 wR005,
                                 wR006,
                                 wR007,
                                 wR027,
                                 wR002,
                                 wR009,
                                 wR015,
                                 wR016,
                                 wR017,
                                 wR018,
                                 wR019,
                                 wR020,
                                 wR021,
                                 wR022,
                                 wR023,
                                 wR024,
                                 wR025,
                                 wR026
                               };
      // Thirteen rows for ACTable. wR001 to wR004, wR006, wR007 and wR009 are also rows of
      // DCTable, so one write reaches both tables.
      var tableACPart_1032 = new ISDMultiObject[]
                               {
                                 wR001, wR002, wR003, wR004, wR006, wR007, wR008, wR009, wR010, wR011, wR012, wR013, wR014
                               };

      // Rows for ProjectModuleManufacturerList. The DC tables and objects here pass 3 where their
      // AC counterparts pass 1, the same split seen in materialDC/materialAC, lengthDC/lengthAC
      // and the cable result tables.
      var tableForCableInputDC_1033 = new ISDMultiObject[]
                                        {
                                          new SDStringObject(string.Empty, tr),
                                          new SDNumericObject(3, 4, string.Empty, tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                          new SDNumericObject(3, 1, "lblLaengeDCText", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                          new SDNumericObject(3, 1, "lblQuerschnittDCText", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                        };
      // Rows for ProjectInverterList. Rows 3 and 4 use the DC label keys lblLaengeDCText and
      // lblQuerschnittDCText, while materialAC and lengthAC use AC keys.
      var tableForCableInputAC_1034 = new ISDMultiObject[]
                                        {
                                          new SDStringObject(string.Empty, tr),
                                          new SDNumericObject(1, 4, string.Empty, tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                          new SDNumericObject(1, 1, "lblLaengeDCText", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                          new SDNumericObject(1, 1, "lblQuerschnittDCText", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                        };
      // Rows for ProjectStatusList. All four numeric rows use SDUnitFormat.ValueCalc with a first
      // argument of 3.
      var tableForCableResultDC_1031 = new ISDMultiObject[]
                                         {
                                           new SDNumericObject(3, 2, "lblSumQuerschnittDCText", tr, string.Empty, SDUnit.SquareMilimetre, SDUnitFormat.ValueCalc),
                                           new SDNumericObject(3, 2, "lblWiderstandDCText", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                           new SDNumericObject(3, 2, "lblVerlustleistgWDCText", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.ValueCalc),
                                           new SDNumericObject(3, 2, "lblVerlustleistgPDCText", tr, string.Empty, SDUnit.Percent, SDUnitFormat.ValueCalc),
                                         };
      // Rows for TableSelectSizingList. These are the AC counterparts of the four DC result rows,
      // with first argument 1.
      var tableForCableResultAC_1032 = new ISDMultiObject[]
                                         {
                                           new SDNumericObject(1, 2, "lblSpgAbfallACText", tr, string.Empty, SDUnit.Volt, SDUnitFormat.ValueCalc),
                                           new SDNumericObject(1, 2, "lblWiderstandACText", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                           new SDNumericObject(1, 2, "lblVerlustleistgWACText", tr, string.Empty, SDUnit.WattPeak, SDUnitFormat.ValueCalc),
                                           new SDNumericObject(1, 2, "lblVerlustleistgPACText", tr, string.Empty, SDUnit.Percent, SDUnitFormat.ValueCalc),
                                         };
      // Rows for InverterProjectModelList. The first row passes 1 and the other two pass 3, so the
      // rows within one table do not all share that argument.
      var tableForInverterModelList_2008 = new ISDMultiObject[]
                                             {
                                               new SDNumericObject(1, 0, "inverterNumber", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                               new SDNumericObject(3, 0, "ModulePerStrings", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                               new SDNumericObject(3, 0, "Strings", tr, string.Empty, SDUnit.None, SDUnitFormat.ValueCalc),
                                             };
      var tableForResultTable_19 = new ISDMultiObject[]
                                     {
                                       projStateIBN, inverterCount, powerWpSTC, projectPeakPowerUnit
                                     };

      // Typed as SDDataBaseObject<ModuleData>, so SetValue<ModuleData>(SDObjectNo.ModuleData,
      // data) passes the type check. moduleData_A, moduleData_B and moduleData_C use the same T
      // under their own numbers.
      var dataBaseObject = new SDDataBaseObject<ModuleData>(SDObjectNo.ModuleData, string.Empty, string.Empty, tr);
      // Cable settings come in DC/AC pairs with separate numbers and separate instances. Only
      // calcDC/calcAC and nameDC/nameAC pass 1 on both sides.
      var materialDC = new SDStringObject(SDObjectNo.DCMaterial, 3, "lblMaterialDCText", string.Empty, tr);
      var materialAC = new SDStringObject(SDObjectNo.ACMaterial, 1, "lblMaterialACText", string.Empty, tr);
      var specResDC = new SDNumericObject(SDObjectNo.DCSpecResistance, 3, 4, "lblSpezWiderstandDCText", string.Empty, tr, SDUnit.None);
      var specResAC = new SDNumericObject(SDObjectNo.ACSpecResistance, 1, 4, "lblSpezWiderstandACText", string.Empty, tr, SDUnit.None);
      var lengthDC = new SDNumericObject(SDObjectNo.DCIndividualLine, 3, 1, "lblLaengeDCText", string.Empty, tr, SDUnit.Metre);
      var lengthAC = new SDNumericObject(SDObjectNo.ACIndividualLine, 1, 1, "lblLaengeACText", string.Empty, tr, SDUnit.Metre);
      var queCrosDC = new SDNumericObject(SDObjectNo.DCCrossectional, 3, 1, "lblQuerschnittDCText", string.Empty, tr, SDUnit.SquareMilimetre);
      var queCrosAC = new SDNumericObject(SDObjectNo.ACCrossectional, 1, 1, "lblQuerschnittACText", string.Empty, tr, SDUnit.SquareMilimetre);
      // SDBoolObject entries, so they take the bool overload of SetValue. GetUnit and
      // RegisterStateHandler throw for them.
      var calcDC = new SDBoolObject(SDObjectNo.CalcDC, 1, "chbBerechnungDCText", "chbBerechnungDCTooltip", tr);
      var calcAC = new SDBoolObject(SDObjectNo.CalcAC, 1, "chbBerechnungACText", "chbBerechnungACTooltip", tr);
      var nameDC = new SDStringObject(SDObjectNo.CableDCName, 1, string.Empty, string.Empty, tr);
      var nameAC = new SDStringObject(SDObjectNo.CableACName, 1, string.Empty, string.Empty, tr);
      // Two SDStringObject entries registered under LocationWeatherData and LocationPath.
      // dbWeather passes 250 and dbText passes 8 as their second argument.
      var dbWeather = new SDStringObject(SDObjectNo.LocationWeatherData, 250, "lblWetterDBInfoText", string.Empty, tr);
      var dbText = new SDStringObject(SDObjectNo.LocationPath, 8, "lblDatenbankText", string.Empty, tr);
      // Each list has a plain variant and a Project variant: region, country, location and the
      // module manufacturer list. They are separate objects with the same text keys, and each pair
      // shares its last two keys as well.
      var regionList = new SDStringTable(SDObjectNo.LocationRegions, "lblPVRegionText", "lblPVRegionTooltip", "strKeinOrt", "strStartRegion", tr);
      var regionListProj = new SDStringTable(SDObjectNo.LocationRegionsProject, "lblPVRegionText", "lblPVRegionTooltip", "strKeinOrt", "strStartRegion", tr);
      var countryList = new SDStringTable(SDObjectNo.LocationCountries, "lblPVLandText", null, "strKeinOrt", "strStartLand", tr);
      var countryListProj = new SDStringTable(SDObjectNo.LocationCountriesProject, "lblPVLandText", null, "strKeinOrt", "strStartLand", tr);
      // countryCurrentProj, locationCurrentProj and locationWeatherCurrentProj pass null for both
      // texts. SetValue<T> needs CountryData, LocationData and LocationWeatherData respectively.
      var countryCurrentProj = new SDDataBaseObject<CountryData>(SDObjectNo.LocationCountryDataProject, null, null, tr);

      var locationList = new SDStringTable(SDObjectNo.LocationList, "lblPVOrtText", null, "strKeinOrt", "strStartOrt", tr);
      var locationListProj = new SDStringTable(SDObjectNo.LocationListProject, "lblPVOrtText", null, "strKeinOrt", "strStartOrt", tr);
      var locationCurrentProj = new SDDataBaseObject<LocationData>(SDObjectNo.LocationDataProject, null, null, tr);

      var locationWeatherCurrentProj = new SDDataBaseObject<LocationWeatherData>(SDObjectNo.LocationWeatherDataProject, null,
                                                                                 null, tr);
      // The only six-argument SDStringTable that passes null for the last two keys, where the
      // others pass a strKein and a strStart key.
      var moduleManufacturerList = new SDStringTable(SDObjectNo.ModuleManufacturerList, "lblModZellTechnText", null, null,
                                                     null, tr);

      var moduleManufacturerListProj = new SDStringTable(SDObjectNo.ModuleManufacturerListProject, "lblPVHerstellerText", null,
                                                         "strKeinHersteller", "strStartHersteller", tr);

      // Three module lists, A, B and C, built with identical keys and differing only in their
      // numbers.
      var moduleList_A = new SDStringTable(SDObjectNo.ModuleListA, "lblPVModultypText", null, "strKeinHersteller", "strStartModul", tr);
      var moduleList_B = new SDStringTable(SDObjectNo.ModuleListB, "lblPVModultypText", null, "strKeinHersteller", "strStartModul", tr);
      var moduleList_C = new SDStringTable(SDObjectNo.ModuleListC, "lblPVModultypText", null, "strKeinHersteller", "strStartModul", tr);

      // The module data objects A to C pass fixed literal strings as text and info, while the
      // others here pass keys or empty strings.
      var moduleManufacturerCurrentProj = new SDDataBaseObject<ModuleManufacturerData>(SDObjectNo.ModuleManufacturerProject, string.Empty,
                                                                                       string.Empty, tr);
      var moduleData_A = new SDDataBaseObject<ModuleData>(SDObjectNo.ModuleDataA, "aktuelleModuldaten A", "aktuelleModulInfo A", tr);
      var moduleData_B = new SDDataBaseObject<ModuleData>(SDObjectNo.ModuleDataB, "aktuelleModuldaten B", "aktuelleModulInfo B", tr);
      var moduleData_C = new SDDataBaseObject<ModuleData>(SDObjectNo.ModuleDataC, "aktuelleModuldaten C", "aktuelleModulInfo C", tr);

      // inverterList holds the selectable inverter names. dbInverter holds one InverterData under
      // SDObjectNo.Inverter, reached through SetValue<InverterData>.
      var inverterList = new SDStringTable(SDObjectNo.InverterList, "lblWRList", null, "strKeinWR", "strStartWR", tr);
      var dbInverter = new SDDataBaseObject<InverterData>(SDObjectNo.Inverter, "aktueller WR", "aktuelle WR-Info", tr);
      // Table objects take their rows from the arrays built above. List tables pass ": " and " "
      // as the last two strings, while DCTable and ACTable pass string.Empty and " ", and the help
      // and cable-state tables pass two empty strings.
      var tableWRCheckliste = new SDTableObject(SDObjectNo.WRCheckliste, tableForAcOut_1023, "systemTxt7", "txtWRCheckliste", tr, ": ", " ");
      var tableInverterList = new SDTableObject(SDObjectNo.InverterListModel, tableForDcIn_1024, string.Empty, "pcbWRAuswahlTooltip", tr, ": ", " ");
      // Both module checklist tables use "PV-Modul @www@" as a literal text argument instead of a
      // key, and each gets its own copy of the 29-row layout.
      var tableModuleCheckList = new SDTableObject(SDObjectNo.ModuleCheckListA, tableForSTCWarningTolerance_1027, "PV-Modul @www@", string.Empty, tr, ": ", " ");
      var tableModuleCheckListB = new SDTableObject(SDObjectNo.ModuleCheckListB, tableForSTCWarningTolerance_27, "PV-Modul @www@",
                                                    string.Empty, tr, ": ", " ");
      var tableModuleList = new SDTableObject(SDObjectNo.ModuleList, tableForSTC_1026, string.Empty, string.Empty, tr, ": ", " ");
      var tableModuleManufacturerList = new SDTableObject(SDObjectNo.ModuleManufacturerListFound, tableForCableDC_1028, "systemTxt1",
                                                          "strStartModul", tr, ": ", " ");
      var tableModuleManufacturerListFull = new SDTableObject(SDObjectNo.ModuleManufacturerListFullFound, tableForCableAC_1029,
                                                              "systemTxt1", string.Empty, tr, ": ", " ");
      var tableLocationList = new SDTableObject(SDObjectNo.LocationListFound, tableForDcProject_1030, "systemTxt1", string.Empty, tr, ": ",
                                                " ");
      var tableInverterModel = new SDTableObject(SDObjectNo.InverterModel, tableForACOutSpecification_1025, "ToolTipInverter", string.Empty, tr,
                                                 ": ", " ");
      // DCTable and ACTable are the two tables whose rows are the shared wR objects. Writing wR
      // values by number and writing table items both act on the same row instances.
      var tableDC = new SDTableObject(SDObjectNo.DCTable, tableDCPart_1033, string.Empty, string.Empty, tr, string.Empty, " ");
      var tableAC = new SDTableObject(SDObjectNo.ACTable, tableACPart_1032, string.Empty, string.Empty, tr, string.Empty, " ");
      // These six tables take the tableState_1017 to tableState_1022 help-row arrays. All pass
      // empty strings for text, tooltip and both trailing arguments.
      var tableCalcDC = new SDTableObject(SDObjectNo.CalcTableDC, tableState_1021, string.Empty, string.Empty, tr, string.Empty, string.Empty);
      var tableCalcAC = new SDTableObject(SDObjectNo.CalcTableAC, tableState_1022, string.Empty, string.Empty, tr, string.Empty, string.Empty);
      var tableCableAC = new SDTableObject(SDObjectNo.CableACTable, tableState_1020, string.Empty, string.Empty, tr, string.Empty, string.Empty);
      var tableCableDC = new SDTableObject(SDObjectNo.CableDCTable, tableState_1018, string.Empty, string.Empty, tr, string.Empty, string.Empty);
      var tableProjectInverter = new SDTableObject(SDObjectNo.InverterModelProject, tableState_1019, string.Empty, string.Empty, tr, string.Empty, string.Empty);
      var tableProjectModule = new SDTableObject(SDObjectNo.ModuleModelProject, tableState_1017, string.Empty, string.Empty, tr, string.Empty, string.Empty);
      
      // Five keys with string.Empty at position 0, so AdresseDefText is at 1 and KommentarDefText
      // at 4 for index-based reads.
      var tableProjectCommentTemplates = new SDStringObject(SDObjectNo.TableProjectCommentTemplates, new string[] { string.Empty, "AdresseDefText", "BriefkopfDefText", "BriefkopfExtraDefText", "KommentarDefText" }, string.Empty, tr);
      // Thirty-nine keys: position 0 is string.Empty and FehlerTxtN sits at position N+1. For
      // example, FehlerTxt0 is at index 1 and FehlerTxt37 at index 38.
      var tableError = new SDStringObject(SDObjectNo.TableStateErrorRTEngine2002, new[]{
        string.Empty,
        "FehlerTxt0",
        "FehlerTxt1",
        "FehlerTxt2",
        "FehlerTxt3",
        "FehlerTxt4",
        "FehlerTxt5",
        "FehlerTxt6",
        "FehlerTxt7",
        "FehlerTxt8",
        "FehlerTxt9",
        "FehlerTxt10",
        "FehlerTxt11",
        "FehlerTxt12",
        "FehlerTxt13",
        "FehlerTxt14",
        "FehlerTxt15",
        "FehlerTxt16",
        "FehlerTxt17",
        "FehlerTxt18",
        "FehlerTxt19",
        "FehlerTxt20",
        "FehlerTxt21",
        "FehlerTxt22",
        "FehlerTxt23",
        "FehlerTxt24",
        "FehlerTxt25",
        "FehlerTxt26",
        "FehlerTxt27",
        "FehlerTxt28",
        "FehlerTxt29",
        "FehlerTxt30",
        "FehlerTxt31",
        "FehlerTxt32",
        "FehlerTxt33",
        "FehlerTxt34",
        "FehlerTxt35",
        "FehlerTxt36",
        "FehlerTxt37"
      }, string.Empty, tr);
      // Project summary entries: one numeric count and four texts, for location, manufacturer,
      // module and inverter. Manufacturer and module pass 3 where location and inverter pass 1.
      var inverterCountProj = new SDNumericObject(SDObjectNo.InverterCountProject, 1, 0, string.Empty, string.Empty, tr, SDUnit.None);
      var locationTextProj = new SDStringObject(SDObjectNo.LocationDataProjectText, 1, "projectLocation", "projectLocationInfo", tr);
      var moduleManufacturerTextProj = new SDStringObject(SDObjectNo.ModuleManufacturerProjectText, 3, "projectManufacturer", "projectManufacturerInfo", tr);
      var moduleTextProj = new SDStringObject(SDObjectNo.ModuleProjectText, 3, "projectModule", "projectModuleInfo", tr);
      var inverterTextProj = new SDStringObject(SDObjectNo.InverterProjectText, 1, "projectInverter", "projectInverterInfo", tr);

      // The project inverter table takes tableForInverterModelList_2008. It and the header text
      // list are added near the end of the objects array.
      var tableProjectInverterModelList = new SDTableObject(SDObjectNo.InverterProjectModelList, tableForInverterModelList_2008, string.Empty,
                                                            string.Empty, tr, string.Empty, string.Empty);

      // An SDStringObject with 3 as its second argument and no text keys, registered under
      // InverterProjectHeaderTxtList.
      var tableProjectInverterHeaderTxtList = new SDStringObject(SDObjectNo.InverterProjectHeaderTxtList, 3, string.Empty, string.Empty,
                                                                 tr);

      // Only objects in this array are handed to the list, so a new object must be added here to
      // be reachable by number. Row objects built only inside table arrays are not listed. The
      // SDStringTable entries here use the four-argument constructor, unlike the six-argument
      // locals above.
      SDObject[] objects = new SDObject[] {
      new SDNumericObject(SDObjectNo.GUIminTemperatureCorrection, 1, 0, string.Empty, string.Empty, tr, SDUnit.DegreeCelsius),
      new SDStringTable(SDObjectNo.ehlProjektRegion, "lblPVRegionText", "cmbPVRegionTooltip", tr),
      new SDStringTable(SDObjectNo.ehlProjektLand, "lblPVLandText", "cmbPVLandTooltip", tr), 
      new SDStringTable(SDObjectNo.ehlProjektOrt, "lblPVOrtText", "cmbPVStadtTooltip", tr), 
      new SDNumericObject(SDObjectNo.ehlTemperaturMin, 1, 0, "lblPDFTempMinText", "nudPVTempMinTooltip", tr, SDUnit.DegreeCelsius), 
      new SDNumericObject(SDObjectNo.ehlTemperaturArbeit, 1, 0, "lblPDFTempArbeitText", "nudPVTempArbeitTooltip", tr, SDUnit.DegreeCelsius), 
      new SDNumericObject(SDObjectNo.ehlTemperaturMax, 1, 0, "lblPDFTempMaxText", "nudPVTempMaxTooltip", tr, SDUnit.DegreeCelsius), 
      new SDNumericObject(SDObjectNo.ehlWinkelNeigung, 3, 0, "lblPVNeigungText", "nudPVNeigungTooltip", tr, SDUnit.Degree), 
      new SDBoolObject(SDObjectNo.ehlAutoWinkel, 3, "chbPVNeigungText", "chbPVNeigungTooltip", tr), 
      new SDNumericObject(SDObjectNo.ehlWinkelAzimut, 3, 0, "lblPVAzimutwinkelText", "nudPVAzimutTooltip", tr, SDUnit.Degree), 
      new SDBoolObject(SDObjectNo.ehlAutoAzimut, 3, "chbPVAzimutText", "chbPVAzimutTooltip", tr), 
      new SDTableObject(SDObjectNo.ehlResultTable, tableForResultTable_19, string.Empty, string.Empty, tr, string.Empty, string.Empty), 
      projStateIBN, 
      inverterCount,
      powerWpSTC,
      projectPeakPowerUnit,
      new SDStringTable(SDObjectNo.ehlHerstellerA, "lblPVHerstellerText", "cmbPVHerstellerTooltip", tr), 
      new SDStringTable(SDObjectNo.ehlModultypA, "lblPVModultypText", "cmbPVModulTypTooltip", tr),
      new SDStringTable(SDObjectNo.ehlHerstellerB, "lblPVHerstellerText", "cmbPVHerstellerTooltip", tr), 
      new SDStringTable(SDObjectNo.ehlModultypB, "lblPVModultypText", "cmbPVModulTypTooltip", tr), 
      new SDStringTable(SDObjectNo.ehlHerstellerC, "lblPVHerstellerText", "cmbPVHerstellerTooltip", tr), 
      new SDStringTable(SDObjectNo.ehlModultypC, "lblPVModultypText", "cmbPVModulTypTooltip", tr), 
      new SDNumericObject(SDObjectNo.ModuleArchivCheckbox, 1, 0, "chbModArchivText", "chbModArchivTooltip", tr, SDUnit.None),
      new SDStringObject(SDObjectNo.ehlMessageStatus, 1, "DruckTxt07", "DruckTxt08", tr),
      new SDStringObject(SDObjectNo.ehlMessageSaveResultFile, 1, "FileSave", "FileSaveInfo", tr), 
      wR025, 
      wR026,
      wR027,
      wR004, 
      wR005, 
      new SDNumericObject(SDObjectNo.ehlKatBttn, 1, 0, "btnKatText", "btnKatTooltip", tr, SDUnit.None), 
      new SDStringTable(SDObjectNo.ehlManufactoryModule, string.Empty, "cmbPVHerstellerTooltip", tr), 
      new SDStringObject(SDObjectNo.ehlProjektLogo, 1, "btnLogoText", "btnLogoTooltip", tr), 
      new SDStringObject(SDObjectNo.ehlRemarkClient, 1, "clientInfo", "clientInfoInfo", tr),
      new SDStringObject(SDObjectNo.ehlRemarkUser, 1, "userInfo", "userInfoInfo", tr), 
      new SDStringObject(SDObjectNo.ehlRemarkUserText, 1, "userExtraInfo", "userExtraInfo", tr), 
      new SDBoolObject(SDObjectNo.ehlRemarkLocationShow, 1, "isUserlocation", "isUserLocationInfo", tr), 
      new SDStringObject(SDObjectNo.ehlRemarkLocationText, 1, "userlocation", "userLocationInfo", tr), new SDStringObject(SDObjectNo.ehlRemarkText, 1, "grbKommentarText", null, tr), 
      new SDBoolObject(SDObjectNo.ehlInitIBN, 1, "initSD", "initSDInfo", tr), 
      new SDTableObject(SDObjectNo.ehlResultTableDetail, new ISDMultiObject[0], "DruckTxt02", string.Empty, tr, ": ", " "),

      dataBaseObject, 
      materialDC,
      materialAC, 
      specResDC, 
      specResAC, 
      lengthDC, 
      lengthAC, 
      queCrosDC, 
      queCrosAC, 
      calcDC, 
      calcAC, 
      nameDC,
      nameAC,

      dbWeather, 
      dbText,
      regionList, 
      regionListProj, 
      countryList, 
      countryListProj,
      countryCurrentProj, 
      locationList, 
      locationListProj, 
      locationCurrentProj, 
      locationWeatherCurrentProj, 
      moduleManufacturerList, 
      moduleManufacturerListProj, 
      moduleList_A, 
      moduleList_B,
      moduleList_C, 
      moduleManufacturerCurrentProj, 
      moduleData_A, 
      moduleData_B, 
      moduleData_C, 

      inverterList, 
      dbInverter, 

      tableWRCheckliste, 
      tableInverterList, 
      tableModuleCheckList, 
      tableModuleCheckListB, 
      tableModuleList, 
      tableModuleManufacturerList, 
      tableModuleManufacturerListFull, 
      tableLocationList, 
      tableInverterModel,
      tableDC, 
      tableAC, 
      tableCalcDC, 
      tableCalcAC, 
      tableCableAC, 
      tableCableDC, 
      tableProjectInverter, 
      tableProjectModule,

      new SDTableObject(SDObjectNo.TableHelpSelectSizing002, tState_1001, "hilfeStatus001", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing004, tableState_1002_Wirkzahl, "hilfeStatus002", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing003, tableState_1001_Wirkzahl, "hilfeStatus002", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing005, tableState_1005, "hilfeStatus003", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing006, tableState_1006, "hilfeStatus003", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing007, tableState_1007, "hilfeStatus003", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing008, tableState_1008, "hilfeStatus004", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing009, tableState_1009, "hilfeStatus004", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing010, tableState_1010, "hilfeStatus005", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing011, tableState_1011, "hilfeStatus005", string.Empty, tr, string.Empty, string.Empty),
      
      new SDTableObject(SDObjectNo.TableHelpSelectSizing012, tableState_1012, "hilfeStatus003", string.Empty, tr, string.Empty, string.Empty), 
      
      new SDTableObject(SDObjectNo.TableHelpSelectSizing013, tableState_1013, "hilfeStatus004", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing014, tableState_1014, string.Empty, string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableHelpSelectSizing015, tableState_1016, "hilfeStatus002", string.Empty, tr, string.Empty, string.Empty), 

      wR001,
      wR002,
      wR003,
      wR006,
      wR007,
      wR008,
      wR009,
      wR015,
      wR016,
      wR017,
      wR018,
      wR019,
      wR020,
      wR021,
      wR022,
      wR023,
      wR024,
      wR010,
      wR011,
      wR012,
      wR013,
      wR014,

      new SDBoolObject(SDObjectNo.WRSelectSizingMessage02, 1, "lblHinweisModulanzahl2Text", string.Empty, tr), 
      new SDBoolObject(SDObjectNo.WRSelectSizingMessage01, 1, "lblHinweisModulanzahl1Text", string.Empty, tr), 
      new SDBoolObject(SDObjectNo.WRSelectSizingMessage03, 1, string.Empty, string.Empty, tr), 
      new SDBoolObject(SDObjectNo.WRSelectSizingMessage04, 1, "lblWRHinweis2Text", string.Empty, tr), 
      new SDEnumObject(SDObjectNo.ProjectState, 1, string.Empty, string.Empty, tr, typeof(SDProjectState)), 

      new SDTableObject(SDObjectNo.ProjectModuleManufacturerList, tableForCableInputDC_1033, "headerPnlVerkablg0Text", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.ProjectInverterList, tableForCableInputAC_1034, "headerPnlVerkablg1Text", string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.ProjectStatusList, tableForCableResultDC_1031, string.Empty, string.Empty, tr, string.Empty, string.Empty), 
      new SDTableObject(SDObjectNo.TableSelectSizingList, tableForCableResultAC_1032, string.Empty, string.Empty, tr, string.Empty, string.Empty), 

      tableProjectCommentTemplates,
      tableError,
      inverterCountProj,
      locationTextProj,
      moduleManufacturerTextProj,
      moduleTextProj,
      inverterTextProj,
      tableProjectInverterModelList,
      tableProjectInverterHeaderTxtList,
      new SDNumericObject(SDObjectNo.GUIminTemperatureCorrection, 1, 0, "lblPVTempMinText", "nudPVTempMinTooltip", tr, SDUnit.DegreeCelsius)
      };
      // A single AddRange in array order. None of the objects built in Init reach _sdList before
      // this line, so an exception thrown by any constructor above leaves them out and propagates
      // out of the SDAccessLayer constructor.
      _sdList.AddRange(objects);
    }
  }
}
