/*
 * Provides an XML-file implementation of a module data source. Up to three file paths given at
 * construction name a manufacturer file, a module-type file and a material file, and each query
 * reopens the file it needs instead of keeping it in memory. Count and single-record queries build
 * an XPath expression from an element name supplied by XMLBasics plus an id taken from the
 * QueryConstraint, then copy child element names and values into data objects. Writes use a
 * read-modify-write cycle: the whole file is deserialized with XmlSerializer into a list, one
 * entry is replaced, added or removed, and the sorted list is written back over the same file.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.IO;      //StreamReader/StreamWriter-Klasse

using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.Source;

namespace RENMENO.SDesign.Data.Source.XML {
  /// <summary>
  /// Adapter over three XML files; no file is held open between calls, so each method reflects the
  /// file contents at the moment it runs.
  /// </summary>
  public class XMLModuleAdapter : RENMENO.SDesign.Data.Source.ModuleAdapterBase {

    #region private fields

    /// <summary>
    /// Path of the manufacturer file, used both by the XPath reads and by the XmlSerializer
    /// read/write pair for manufacturers.
    /// </summary>
    private string _fileNameManufacturer = null;
    /// <summary>
    /// Path of the module-type file, read by the module queries and overwritten by
    /// SerializeModules.
    /// </summary>
    private string _fileNameModuletyp = null;
    /// <summary>
    /// Path of the material file, from which the cell technology queries read; it stays null when
    /// fewer than three paths are passed.
    /// </summary>
    private string _fileNameMaterial = null;

    #endregion private fields

    public XMLModuleAdapter
      (DataSourceTypes sourceType, string[] files)
      : base(sourceType) {

      // Paths are taken by position. For example {"a.xml","b.xml"} sets manufacturer to a.xml and
      // module type to b.xml and leaves material null, while a one-element array leaves all three
      // null without throwing; only a null array is rejected.
      if (files != null) {
        if (files.Length > 1) {
          _fileNameManufacturer = files[0];
          _fileNameModuletyp = files[1];
        }
        if (files.Length > 2) {
          _fileNameMaterial = files[2];
        }
      } else {
        throw new ArgumentException
         ("no db-file for XMLLocationAdapter available!");
      }
    }

    #region public methods

    #region general

    protected override bool AccessToDataSource(DataSourceAccess accessType) {
      throw new NotImplementedException();
    }

    protected override bool CreateDataSourceTable(DataSourceTablesAll dataSourceTable) {
      throw new NotImplementedException();
    }

    public override bool ExistsDataSource() {

      bool result = false;

      // The && chain stops at the first file reported missing, so the later files are not checked
      // once one fails.
      result = ((XMLBasics.ExistsDataSource(_fileNameManufacturer)) &&
                (XMLBasics.ExistsDataSource(_fileNameModuletyp)) &&
                (XMLBasics.ExistsDataSource(_fileNameMaterial)));

      // The combined result is also stored in the base class's IsUsable flag, so calling this
      // method updates the adapter's usable state as a side effect.
      base.IsUsable = result;

      return result;
    }

    public override bool ExistsDataSource(int id) {
      throw new NotImplementedException();
    }

    protected override bool ExistsSourceInfoKey(string identifier) {
      throw new NotImplementedException();
    }

    protected override bool ExistsDataSourceTable(DataSourceTablesAll dataSourceTable) {
      throw new NotImplementedException();
    }

    public override string GetSourceInfoValue(string identifier) {

      // Each known identifier selects one of the three files and returns what XMLBasics.GetVersion
      // reads from it; only the module file is queried with the second argument set to true.
      if (identifier == "manuf") {
        return XMLBasics.GetVersion(_fileNameManufacturer, false);
      } else if (identifier == "module") {
        return XMLBasics.GetVersion(_fileNameModuletyp, true);
      } else if (identifier == "material") {
        return XMLBasics.GetVersion(_fileNameMaterial, false);
      }

      // Any identifier other than the three known keys yields an empty string rather than an
      // exception.
      return string.Empty;
    }

    protected override bool InsertSourceInfoValue(string identifier, string value) {
      throw new NotImplementedException();
    }

    protected override bool IsValidDataSource() {
      throw new NotImplementedException();
    }

    protected override bool LockDataSource() {
      throw new NotImplementedException();
    }

    protected override bool UnlockDataSource() {
      throw new NotImplementedException();
    }

    protected override bool UpdateSourceInfoValue(string identifier, string value) {
      throw new NotImplementedException();
    }

    #endregion general

    #region Hersteller

    //******************************************************************
    // Anzahl definierter Hersteller-Datensätze im "Main" Source ermitteln
    //******************************************************************
    protected override int GetModuleManufacturerCountMainSource(QueryConstraint constraints) {
      throw new NotImplementedException();
    }

    #endregion Hersteller

    #region Modul

    //******************************************************************
    // Anzahl definierter Modul-Datensätze im "Main" Source ermitteln
    //******************************************************************
    protected override int GetModuleCountMainSource(QueryConstraint constraint) {

      int selIntWert = 0;
      // -1 is the result when the constraint carries no usable record id, which lets callers tell
      // "no query" apart from a query that matched zero modules.
      int anzRow = -1;

      if ((constraint.IsValidConstraintValue(QueryConstraints.ModuleId)) &&
          (constraint.RecordIds != null) && (constraint.RecordIds.Length > 0)) {
        // Only the first record id is used and is matched against each module's HerstellerID
        // child, so this counts the modules of one manufacturer. With RecordIds {12} the
        // expression becomes "//" + module element name + "[HerstellerID=12]".
        selIntWert = constraint.RecordIds[0];
      } else {
        return anzRow;
      }

      try {
        XPathDocument xpDoc;
        // The RENMENOStandard flag selects XMLBasics.CreateXPathDocument. Otherwise the file is
        // opened directly as plain XML. Every module query here repeats this same branch.
        if ((constraint.DataSources & DataSourceTypes.RENMENOStandard) != 0) {
          xpDoc = XMLBasics.CreateXPathDocument(_fileNameModuletyp);
        } else {
          xpDoc = new XPathDocument(_fileNameModuletyp);
        }
        XPathNavigator navigator = xpDoc.CreateNavigator();
        string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Modules) + "[HerstellerID=" + selIntWert + "]";

        XPathNodeIterator moduleIterator = navigator.Select(xpExpr);
        // The iterator's Count is the number of matching module elements; no node content is read.
        anzRow = moduleIterator.Count;
      } catch (System.IO.FileNotFoundException ex) {
        Console.WriteLine("Datei nicht gefunden!!\n" + ex.Message);
        // A missing file is logged to the console and then rethrown, so callers still see the
        // FileNotFoundException; other exceptions are not caught here.
        throw ex;
      }

      return anzRow;
    }

    //********************************************************
    // Anzahl definierter Zelltechnologie-Datensätze ermitteln
    //********************************************************
    protected override int GetCellTechnologyCountMainSource(QueryConstraint constraints) {
      throw new NotImplementedException();
    }

    #endregion Modul

    #region Module

    #region Hersteller

    //****************************************************
    // ModulHersteller aus XML-Datei lesen und zurückgeben
    //****************************************************
    protected override ModuleManufacturerList GetModuleManufacturerListMainSource
        (QueryConstraint constraint) {

      ModuleManufacturerList dataList = null;

      try {
        // The constraint is not consulted; every manufacturer element in the file is returned.
        XPathDocument xpDoc = new XPathDocument(_fileNameManufacturer);
        XPathNavigator navigator = xpDoc.CreateNavigator();
        string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Manufacturer);

        XPathNodeIterator iterator = navigator.Select(xpExpr);

        // The list is created with the match count as its capacity, so its size matches the number
        // of manufacturer elements found.
        dataList = new ModuleManufacturerList(iterator.Count);
        while (iterator.MoveNext()) {
          ModuleManufacturerListData data = new ModuleManufacturerListData();

          // Each field is read from the first child element with that name: Name, ID and BaseID.
          XPathNodeIterator sel1 = iterator.Current.Select("Name");
          sel1.MoveNext();
          data.ManufacturerName = sel1.Current.Value;

          sel1 = iterator.Current.Select("ID");
          sel1.MoveNext();
          int myID = -1;
          // int.TryParse sets its out value to 0 when parsing fails, so a non-numeric ID ends up
          // as 0 rather than the -1 assigned just before.
          int.TryParse(sel1.Current.Value, out myID);
          data.ManufacturerId = myID;
          sel1 = iterator.Current.Select("BaseID");
          sel1.MoveNext();
          myID = -1;
          // The BaseID is parsed the same way, so a non-numeric BaseID also becomes 0.
          int.TryParse(sel1.Current.Value, out myID);
          data.ManufacturerBaseID = myID;
          dataList.Add(data);
        }
      } catch (System.IO.FileNotFoundException ex) {
        Console.WriteLine("Datei nicht gefunden!!\n" + ex.Message);
        throw ex;
      }
      return dataList;
    }

    //*****************************************************
    // ModulHersteller-Daten aus XML-Datei lesen und zurückgeben
    //*****************************************************
    protected override ModuleManufacturerData GetModuleManufacturerDataMainSource
        (QueryConstraint constraint) {

      int theId = 0;
      ModuleManufacturerData dataSet = null;

      if ((constraint.IsValidConstraintValue(QueryConstraints.ModuleId)) &&
          (constraint.RecordIds != null) && (constraint.RecordIds.Length > 0)) {
        // Only the first record id is used, and it is compared with the manufacturer's ID child
        // element.
        theId = constraint.RecordIds[0];
      } else {
        // Returns null when no id is supplied; the same null is returned when no element matches.
        return dataSet;
      }

      // Unlike the list query, this method does not catch FileNotFoundException; file errors
      // propagate unchanged.
      XPathDocument xpDoc = new XPathDocument(_fileNameManufacturer);
      XPathNavigator navigator = xpDoc.CreateNavigator();
      string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Manufacturer) + "[ID=" + theId + "]";

      XPathNodeIterator manufIterator = navigator.Select(xpExpr);

      while (manufIterator.MoveNext()) {
        if (manufIterator.Current.HasChildren) {
          // A fresh object is created for each match, so if several elements share the id, the
          // result holds the last one.
          dataSet = new ModuleManufacturerData();
          // Id and BaseID are preset before the child elements are copied, so BaseID stays 0
          // unless a child copied by XMLBasics.SetXMLAttributeToDataStruct overwrites it.
          dataSet.ManufacturerId = theId;
          dataSet.ManufacturerBaseID = 0;
          // Walks all child elements of the match and hands each element name and text value to
          // XMLBasics.SetXMLAttributeToDataStruct, which maps them onto the data object.
          manufIterator.Current.MoveToFirstChild();
          do {
            string value = manufIterator.Current.Value;
            string attribut = manufIterator.Current.Name;
            XMLBasics.SetXMLAttributeToDataStruct(attribut, value, dataSet);
          } while (manufIterator.Current.MoveToNext());
        }
      }
      return dataSet;
    }

    #endregion Hersteller

    #region Modul


    //**********************************************
    // Modulliste aus XML-Datei lesen und zurückgeben
    //**********************************************
    protected override ModuleList GetModuleListMainSource
        (QueryConstraint constraint) {

      int selIntWert = 0;
      int modCategory = 0;
      ModuleList dataList = null;

      // CategoryIds[0] is the manufacturer id and an optional CategoryIds[1] is a category filter.
      // For example {4} lists all modules of manufacturer 4, while {4, 2} keeps only those whose
      // Kategorie value passes ModuleData.CheckForCurrentModul for 2.
      if ((constraint.IsValidConstraintValue(QueryConstraints.ModuleManufacturer)) &&
          (constraint.CategoryIds != null) && (constraint.CategoryIds.Length > 0)) {
        selIntWert = constraint.CategoryIds[0];
        if (constraint.CategoryIds.Length > 1) {
          modCategory = constraint.CategoryIds[1];
        }
      } else {
        // Returns null when the manufacturer constraint is absent or empty; callers must handle
        // null as well as an empty list.
        return dataList;
      }

      try {
        XPathDocument xpDoc;
        if ((constraint.DataSources & DataSourceTypes.RENMENOStandard) != 0) {
          xpDoc = XMLBasics.CreateXPathDocument(_fileNameModuletyp);
        } else {
          xpDoc = new XPathDocument(_fileNameModuletyp);
        }
        XPathNavigator navigator = xpDoc.CreateNavigator();
        string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Modules) + "[HerstellerID=" + selIntWert + "]";

        XPathNodeIterator moduleIterator = navigator.Select(xpExpr);

        // The capacity is the number of modules from this manufacturer; filtering by category can
        // leave the list shorter.
        dataList = new ModuleList(moduleIterator.Count);
        while (moduleIterator.MoveNext()) {
          ModuleListData data = new ModuleListData();
          XPathNodeIterator sel1 = moduleIterator.Current.Select("Modulbezeichnung");
          sel1.MoveNext();
          data.ModuleName = sel1.Current.Value;
          sel1 = moduleIterator.Current.Select("ID");
          sel1.MoveNext();
          int id = -1;
          int.TryParse(sel1.Current.Value, out id);
          data.ModuleId = id;
          // A category of 0 or below disables filtering, so every module of the manufacturer is
          // added.
          if (modCategory > 0) {
            sel1 = moduleIterator.Current.Select("Kategorie");
            sel1.MoveNext();
            // Kategorie is parsed with int.Parse, so a missing or non-numeric value throws a
            // FormatException that this method does not catch.
            int alleMods = int.Parse(sel1.Current.Value);
            if (ModuleData.CheckForCurrentModul(alleMods, modCategory)) {
              dataList.Add(data);
            }
          } else {
            dataList.Add(data);
          }
        }
      } catch (System.IO.FileNotFoundException ex) {
        Console.WriteLine("Datei nicht gefunden!!\n" + ex.Message);
        throw ex;
      }
      // The result is sorted using ModuleList's default ordering before it is returned.
      dataList.Sort();
      return dataList;
    }

    //****************************************************
    // Zelltechnologien aus XML-Datei lesen und zurückgeben
    //****************************************************
    protected override CellTechnologyList GetCellTechnologyListMainSource(QueryConstraint constraints) {

      CellTechnologyList dataList = null;

      try {
        // Reads every cell technology element of the material file; the constraint is not used.
        XPathDocument xpDoc = new XPathDocument(_fileNameMaterial);
        XPathNavigator navigator = xpDoc.CreateNavigator();
        string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.CellTechnology);

        XPathNodeIterator nodeIterator = navigator.Select(xpExpr);

        dataList = new CellTechnologyList(nodeIterator.Count);
        while (nodeIterator.MoveNext()) {
          CellTechnologyListData data = new CellTechnologyListData();

          XPathNodeIterator sel1 = nodeIterator.Current.Select("Name");
          sel1.MoveNext();
          data.CellTechnologyName = sel1.Current.Value;

          sel1 = nodeIterator.Current.Select("ID");
          sel1.MoveNext();
          int myID = -1;
          // As with manufacturers, a non-numeric ID becomes 0 because TryParse resets its out
          // value on failure.
          int.TryParse(sel1.Current.Value, out myID);
          data.CellTechnologyId = myID;
          dataList.Add(data);
        }
      } catch (System.IO.FileNotFoundException ex) {
        Console.WriteLine("Datei nicht gefunden!!\n" + ex.Message);
        throw ex;
      }
      return dataList;
    }


    protected ModuleList NotUsedAnymoreGetModuleDataMainSource() {

      // Datenliste dient zum Aufbau der Gesamt-Datenliste
      ModuleList dataList = new ModuleList();

      int idMod = 0;
      // Datenliste dient zum Aufbau der Datenstruktur für ein Modul
      ModuleData datMod = null;

      // define here the source data
      XPathDocument xpDoc = new XPathDocument(_fileNameModuletyp);
      XPathNavigator navigator = xpDoc.CreateNavigator();

      string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Modules);

      XPathNodeIterator moduleIterator = navigator.Select(xpExpr);

      while (moduleIterator.MoveNext()) {
        if (moduleIterator.Current.HasChildren) {
          datMod = new ModuleData();
          datMod.ModuleId = idMod;
          moduleIterator.Current.MoveToFirstChild();
          do {
            string value = moduleIterator.Current.Value;
            string attribut = moduleIterator.Current.Name;
            XMLBasics.SetXMLAttributeToDataStruct(attribut, value, datMod);
          } while (moduleIterator.Current.MoveToNext());
          dataList.Add(datMod);
        }
      }

      return dataList;
    }


    //*****************************************************
    // Modul aus XML-Datei lesen und zurückgeben
    //*****************************************************
    protected override ModuleData GetModuleDataMainSource
        (QueryConstraint constraint) {

      int theId = 0;
      ModuleData dataSet = null;

      if ((constraint.IsValidConstraintValue(QueryConstraints.ModuleId)) &&
          (constraint.RecordIds != null) && (constraint.RecordIds.Length > 0)) {
        theId = constraint.RecordIds[0];
      } else {
        return dataSet;
      }

      XPathDocument xpDoc;
      if ((constraint.DataSources & DataSourceTypes.RENMENOStandard) != 0) {
        xpDoc = XMLBasics.CreateXPathDocument(_fileNameModuletyp);
      } else {
        xpDoc = new XPathDocument(_fileNameModuletyp);
      }
      XPathNavigator navigator = xpDoc.CreateNavigator();

      // Matches the module's own ID child, unlike the count and list queries, which match
      // HerstellerID.
      string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Modules) + "[ID=" + theId + "]";

      XPathNodeIterator moduleIterator = navigator.Select(xpExpr);

      while (moduleIterator.MoveNext()) {
        if (moduleIterator.Current.HasChildren) {
          dataSet = new ModuleData();
          // The requested id is stored before the child elements are copied; the copy loop may
          // then overwrite fields through XMLBasics.SetXMLAttributeToDataStruct.
          dataSet.ModuleId = theId;
          moduleIterator.Current.MoveToFirstChild();
          do {
            string value = moduleIterator.Current.Value;
            string attribut = moduleIterator.Current.Name;
            XMLBasics.SetXMLAttributeToDataStruct(attribut, value, dataSet);
          } while (moduleIterator.Current.MoveToNext());
        }
      }
      return dataSet;
    }

    //*****************************************
    // ModulDaten aus XML-Datei lesen und zurückgeben
    //*****************************************
    protected override ModuleList GetModuleDataMainSource() {

      // Loads the entire module file through XmlSerializer; the update, insert and delete methods
      // use this as their starting list.
      return DeserialzieModules();
    }

    //********************************************************
    // Zelltechnologie aus XML-Datei lesen und zurückgeben
    //********************************************************
    protected override CellTechnologyData GetCellTechnologyDataMainSource(QueryConstraint constraint) {

      int selIntWert = 0;
      // Unlike the other single-record queries, this one never returns null: without a usable id
      // it returns an empty object, and with no match it returns an object holding only the
      // requested id.
      CellTechnologyData dataSet = new CellTechnologyData();

      if ((constraint.IsValidConstraintValue(QueryConstraints.ModuleId)) &&
          (constraint.RecordIds != null) && (constraint.RecordIds.Length > 0)) {
        selIntWert = constraint.RecordIds[0];
        // The id is set before the file is read, so the result carries the requested id even if
        // the material file has no matching element.
        dataSet.CellTechnologyId = selIntWert;
      } else {
        return dataSet;
      }

      XPathDocument xpDoc = new XPathDocument(_fileNameMaterial);
      XPathNavigator navigator = xpDoc.CreateNavigator();
      string xpExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.CellTechnology) + "[ID=" + selIntWert + "]";

      XPathNodeIterator cellIterator = navigator.Select(xpExpr);

      // Fields from every matching element are copied into the same object, so later matches
      // overwrite earlier values.
      while (cellIterator.MoveNext()) {
        if (cellIterator.Current.HasChildren) {
          cellIterator.Current.MoveToFirstChild();
          do {
            string value = cellIterator.Current.Value;
            string attribut = cellIterator.Current.Name;
            XMLBasics.SetXMLAttributeToDataStruct(attribut, value, dataSet);
          } while (cellIterator.Current.MoveToNext());
        }
      }
      return dataSet;
    }

    #endregion Modul

    #endregion Module

    #region Module

    #region Hersteller

    //***************************************************************************
    // ModulHersteller-Daten updaten im "MainSource"
    // Wird ein update bei existierendem Datensatz gewünscht, anderenfalls Insert
    //***************************************************************************
    protected override bool UpdateModuleManufacturerDataMainSource
      (ModuleManufacturerData moduleManufacturerData) {

      try {
        //Vorher alle Daten deserialisieren
        ModuleManufacturerList list = DeserializeHersteller();

        //Den zu ändernden Datensatz lokalisieren
        int idx = list.FindIndex(delegate(ModuleManufacturerListData x)
                          { return (x.ManufacturerId == moduleManufacturerData.ManufacturerId); });
        // When no entry has the given ManufacturerId, nothing is written and the method still
        // returns true.
        if (idx >= 0) {
          //Und ersetzen
          list[idx] = moduleManufacturerData;
          // The file is written with the fixed version string "V1.56"; a serialization or write
          // failure is reported as false.
          if (!SerializeHersteller(list, "V1.56")) {
            return false;
          }
        }

      } catch (Exception err) {
        throw err;
      }
      return true;
    }

    //***************************************************************************
    // ModulHersteller-Daten updaten als gesamte Liste aller benutzerdef. Hersteller
    // im "MainSource"
    //***************************************************************************
    protected override bool UpdateModuleManufacturerDataMainSource
      (ModuleManufacturerList list, string version) {

      // Replaces the whole manufacturer file with the given list and caller-supplied version,
      // without reading the existing contents first.
      return SerializeHersteller(list, version);
    }

    //***************************************************************************
    // ModulHersteller-Daten inserten im "MainSource"
    // Wird die BaseID des Datensatzes mit einer vorhandenen BaseID korrellieren, wird
    // die BaseID des korrelierten Datensatzes als Rückgabewert gesetzt
    //***************************************************************************
    protected override bool InsertModuleManufacturerDataMainSource
      (ref ModuleManufacturerData moduleManufacturerData) {

      try {
        //Vorher alle Daten deserialisieren
        ModuleManufacturerList list = DeserializeHersteller();

        // On an empty file the record is given GLOBAL.FIRSTUSERDATAID before being handed to
        // list.Add; the id returned by Add then becomes the record's ManufacturerId.
        if (list.Count == 0) {
          moduleManufacturerData.ManufacturerId = GLOBAL.FIRSTUSERDATAID;
        } else {
          // A positive BaseID is looked up among existing entries. If one matches, the caller's
          // record takes that entry's ManufacturerId through the ref parameter and the method
          // returns true without writing the file, so a duplicate BaseID is never stored twice.
          if (moduleManufacturerData.ManufacturerBaseID > 0) {
            int myID = moduleManufacturerData.ManufacturerBaseID;
            ModuleManufacturerListData mmldata = list.Find(
                delegate (ModuleManufacturerListData x) {
                return (x.ManufacturerBaseID == myID); });
            if (mmldata != null) {
              moduleManufacturerData.ManufacturerId = mmldata.ManufacturerId;
              return true;
            }
          }
        }
        // The value returned by ModuleManufacturerList.Add becomes the new ManufacturerId, and
        // that id is visible to the caller through the ref parameter.
        moduleManufacturerData.ManufacturerId = list.Add(moduleManufacturerData);
        if (!SerializeHersteller(list, "V1.56")) {
          return false;
        }
      } catch (Exception err) {
        throw err;
      }
      return true;
    }

    #endregion Hersteller

    #region Modul

    // Module Update-Methoden
    //***************************************************************************
    // Module updaten im "MainSource"
    //***************************************************************************
    protected override bool UpdateModuleDataMainSource
        (ModuleData moduleData) {

      ModuleList list; 
      try {
        //Vorher alle Daten deserialisieren
        list = GetModuleDataMainSource();
        //Den zu ändernden Datensatz lokalisieren
        int idx = list.FindIndex(delegate(ModuleListData x)
            { return (x.ModuleId == moduleData.ModuleId); });
        // An id that is not found leaves the file untouched and still returns true.
        if (idx >= 0) {
          //Und ersetzen
          list[idx] = moduleData;
          if (!SerializeModules(list, "V1.56")) {
            return false;
          }
        }
      } catch (Exception err) {
        throw err;
      }
      return true;
    }

    //***************************************************************************
    // Module mit einer Liste updaten im "MainSource"
    //***************************************************************************
    protected override bool UpdateModuleDataMainSource
        (ModuleList list, string version) {

      // Overwrites the module file with the given list and version; the list is sorted in place by
      // SerializeModules.
      return SerializeModules(list, version);
    }

    //***************************************************************************
    // inserten von modul-daten im "MainSource"
    // ID des Datensatzes holen
    //***************************************************************************
    protected override bool InsertModuleDataMainSource
      (ref ModuleData moduleData) {

      try {
        //Vorher alle Daten deserialisieren
        ModuleList list = GetModuleDataMainSource(); ;

        // On an empty file the record is given GLOBAL.FIRSTUSERDATAID before being handed to
        // list.Add; the id returned by Add is then written back to the caller's record.
        if (list.Count == 0) {
          moduleData.ModuleId = GLOBAL.FIRSTUSERDATAID;
        }
        // No duplicate check is made, unlike the manufacturer insert; every call appends one
        // module and rewrites the file.
        moduleData.ModuleId = list.Add(moduleData);
        if (!SerializeModules(list, "V1.56")) {
          return false;
        }
      } catch (Exception err) {
        throw err;
      }
      return true;
    }
 
    //***************************************************************************
    // Modul löschen im "MainSource"
    //***************************************************************************
    protected override bool DeleteModuleDataMainSource
        (ModuleData moduleData) {

      ModuleList list;
      try {
        //Vorher alle Daten deserialisieren
        list = GetModuleDataMainSource();
        //Den zu löschenden Datensatz lokalisieren
        int idx = list.FindIndex(delegate(ModuleListData x)
            { return (x.ModuleId == moduleData.ModuleId); });
        // Deleting an id that is not in the file writes nothing and returns true, so the caller
        // cannot tell a removed record from an absent one.
        if (idx >= 0) {
          //Und Löschen
          list.RemoveAt(idx);
          // The remaining modules are written back with the fixed version "V1.56".
          if (!SerializeModules(list, "V1.56")) {
            return false;
          }
        }
      } catch (Exception err) {
        throw err;
      }
      return true;
    }
   
    // CellTechnology Update-Methoden
    //***************************************************************************
    // Zelltechnologie updaten im "MainSource"     NICHT IMPLEMENTIERT!!!!!!!!!!
    //***************************************************************************
    protected override bool UpdateCellTechnologyDataMainSource
      (CellTechnologyData cellTechnologyData) {

      throw new NotImplementedException();
    }

    //***************************************************************************
    // Zelltechnologie inserten im "MainSource"  NICHT IMPLEMENTIERT!!!!!!!!!!
    //***************************************************************************
    protected override bool InsertCellTechnologyDataMainSource
      (CellTechnologyData cellTechnologyData) {

      throw new NotImplementedException();
    }

    #endregion Modul

    #endregion Module

    #region DataSourceTable

    //***********************************************
    // DataSouceTable erzeugen (wenn er noch nicht existiert)
    //***********************************************
    protected override bool CreateDataSourceTable(DataSourceTablesModule dataSourceTable) {
      throw new NotImplementedException();
    }

    //***********************************************
    // prüft, ob eine Tabelle existiert
    //***********************************************
    protected override bool ExistsDataSourceTable(DataSourceTablesModule dataSourceTable) {
      throw new NotImplementedException();
    }

    #endregion DataSourceTable

    #region CalcModel

    //***********************************************
    // id
    //***********************************************
    protected override int GetCalculationModelIdMainSource(string calculationModelName) {
      throw new NotImplementedException();
    }

    #endregion CalcModel

    #endregion public methods

    #region private methods

    //***********************************************
    // Schreiben Moduldaten im "MainSource"
    //***********************************************
    private bool SerializeModules(ModuleList list, string version) {

      // Returns false only when serialization or the file write throws; any exception in that
      // block is swallowed into the result.
      bool result = true;

      //Sort the list by identifier
      list.Sort(
        delegate(ModuleListData x, ModuleListData y)
        { return x.ModuleId.CompareTo(y.ModuleId); });

      //Convert in an array with the ModuleData of the List
      ModuleData[] data = new ModuleData[list.Count];
      // CopyTo fills a ModuleData array, which the XMLDataSheetModule constructor wraps element by
      // element.
      list.CopyTo(data);
      //Convert to serializable data structure
      XMLDataSheetModule infoData = new XMLDataSheetModule(data);
      infoData.Version = version;

      XmlSerializer serializer = new XmlSerializer(typeof(XMLDataSheetModule));

      // Create a writer object to prepare for serializing into memory before the file is written.
      MemoryStream ms = new MemoryStream();
      StreamWriter sw = new StreamWriter(ms);
      try {
        // Serialize
        serializer.Serialize(sw, infoData);
        // Flush is needed so that the StreamWriter's buffered text reaches the MemoryStream before
        // ToArray copies its bytes.
        sw.Flush();
        File.WriteAllBytes(_fileNameModuletyp, ms.ToArray());
      } catch {
        result = false;
      }
      //Tidy up!
      sw.Close();
      return result;
    }

    //*************************************************
    // Lesen Modul/Produktdaten aus MainSource
    //*************************************************
    private ModuleList DeserialzieModules() {
      // Datenliste dient zum speichern der Daten über Module
      ModuleList list = new ModuleList();

      // A missing module file is treated as an empty data set, which lets the first insert create
      // the file.
      if (!File.Exists(_fileNameModuletyp)) {
        return list;
      }

      StreamReader sr = new StreamReader(_fileNameModuletyp);
      XmlSerializer deserializer = new XmlSerializer(typeof(XMLDataSheetModule));
      // Deserialize the data from the file.
      XMLDataSheetModule infoData = (XMLDataSheetModule)deserializer.Deserialize(sr);
      //Tidy up
      sr.Close();

      //Process the data
      if (infoData.Modules != null) {
        foreach (ModuleDataText mdat in infoData.Modules) {
          // Each wrapper's Data property supplies the ModuleData that goes into the list.
          list.Add(mdat.Data);
        }
        Console.WriteLine(infoData.Modules.Length + " Datensätze gelesen!");
      }
      return list;
    }


    //***********************************************
    // Schreiben Herstellerdaten im "MainSource"
    //***********************************************
    private bool SerializeHersteller(ModuleManufacturerList list, string version) {

      // Same scheme as SerializeModules: sort by ManufacturerId in place, serialize to memory,
      // then overwrite the manufacturer file, returning false if any step in the try block throws.
      bool result = true;

      //Sort the list by identifier
      list.Sort(
        delegate(ModuleManufacturerListData x, ModuleManufacturerListData y)
        { return x.ManufacturerId.CompareTo(y.ManufacturerId); });

      //Convert in an array with the ModuleManufacturerData of the List
      ModuleManufacturerData[] data = new ModuleManufacturerData[list.Count];
      list.CopyTo(data);
      //Convert to serializable data structure
      XMLDataSheetManufacturer infoData = new XMLDataSheetManufacturer(data);
      infoData.Version = version;

      XmlSerializer serializer = new XmlSerializer(typeof(XMLDataSheetManufacturer));

      // Create a writer object to prepare for serializing into memory before the file is written.
      MemoryStream ms = new MemoryStream();
      // The writer buffers into memory, so a failed serialization leaves the manufacturer file
      // unchanged.
      StreamWriter sw = new StreamWriter(ms);
      try {
        // Serialize
        serializer.Serialize(sw, infoData);
        sw.Flush();
        // The manufacturer file that the XPath queries read is overwritten here, so those queries
        // see the new data on their next call.
        File.WriteAllBytes(_fileNameManufacturer, ms.ToArray());
      } catch {
        result = false;
      }
      //Tidy up!
      sw.Close();
      return result;
    }

    //*************************************************
    // Lesen Herstellerdaten aus MainSource
    //*************************************************
    private ModuleManufacturerList DeserializeHersteller() {
      // Datenliste dient zum speichern der Daten über Hersteller
      ModuleManufacturerList list = new ModuleManufacturerList();

      // A missing manufacturer file yields an empty list, which the insert method treats as the
      // first-record case.
      if (!File.Exists(_fileNameManufacturer)) {
        return list;
      }

      StreamReader sr = new StreamReader(_fileNameManufacturer);
      XmlSerializer deserializer = new XmlSerializer(typeof(XMLDataSheetManufacturer));
      // Deserialize the data from the file.
      XMLDataSheetManufacturer infoData = (XMLDataSheetManufacturer)deserializer.Deserialize(sr);
      //Tidy up
      sr.Close();

      //Process the data
      if (infoData.Manufacturers != null) {
        foreach (ModuleManufacturerText mmdat in infoData.Manufacturers) {
          // Each wrapper's Data property is added, so the list holds one entry per stored
          // manufacturer element.
          list.Add(mmdat.Data);
        }
        Console.WriteLine(infoData.Manufacturers.Length + " Datensätze gelesen!");
      }
      return list;
    }

    #endregion private methods
  }

  //*******************************************************************
  // Serialisierbare Datenstruktur
  //  - muss public sein
  //  - und [XmlRoot("RootDataTagName")]  RootDataTagName ist der Name im XML File --> ermöglicht es im XML mehrere Dokumententypen zu mischen!!!
  //*******************************************************************
  [XmlRoot("Module_Benutzer", IsNullable = false)]
  public class XMLDataSheetModule {
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to create the object while
    /// deserializing.
    /// </summary>
    public XMLDataSheetModule() { }

    /// <summary>
    /// Wraps each ModuleData in a ModuleDataText built with XMLBasics.Provider, keeping the order
    /// of the input array, which SerializeModules has already sorted by id.
    /// </summary>
    public XMLDataSheetModule(ModuleData[] data) {
      Modules = new ModuleDataText[data.Length];
      for (int i = 0; i < data.Length; i++) {
        Modules[i] = new ModuleDataText(data[i], XMLBasics.Provider);
      }
    }

    /// <summary>
    /// Version is written as an attribute on the root element, not as a child element.
    /// </summary>
    [XmlAttribute("Version")]
    public string Version { get; set; }

    /// <summary>
    /// Each entry is written as a repeated Module element directly under the root, with no extra
    /// container element; a null array writes no Module elements.
    /// </summary>
    [XmlElement("Module")]
    public ModuleDataText[] Modules { get; set; }
  }
}
