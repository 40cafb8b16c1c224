/*
 * Serves inverter records, inverter lists and grid voltage lists from two XML files given at
 * construction. The inverter file is read through XMLBasics' decrypting path, and the grid file as
 * plain XML. Each query reloads its file, selects elements by names from XMLBasics.GetXMLNodeName,
 * and copies child element text into result objects. Filter values come from the QueryConstraint:
 * RecordIds for a single inverter or a device-type mask, and CategoryIds for country and device
 * type. Availability and version checks either combine the two files or pick one of them.
 */
namespace RENMENO.SDesign.Data.Source.XML {
	#region Using directives

	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using System.Xml.XPath;

	using RENMENO.SDesign.Data.Inverter;

	#endregion

	/// <summary>
	/// The XMLInverterAdapter is an adapter to access inverter-data that is stared in xml-files
	/// </summary>
	public class XMLInverterAdapter : InverterAdapterBase {
		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the XMLInverterAdapter class.
		/// </summary>
		public XMLInverterAdapter(DataSourceTypes sourceType, string[] files)
			: base(sourceType) {
			// files[0] is the inverter file and files[1] the grid file; further entries are
			// ignored.
			if (files != null && files.Length > 1) {
				this._fileNameInverter = files[0];
				this._fileNameNet = files[1];
			} else {
				throw new ArgumentException("no db-files for XMLInverterAdapter available!");
			}
		}

		#endregion

		#region IInverterDataSource Methods

		protected override InverterData InverterDataMainSource(QueryConstraint constraint) {
			int recordId = 0;
			InverterData invData = null;

			// Without a valid record ID the method returns null and no file is read.
			if (constraint.IsValidConstraintValue(QueryConstraints.RecordID) && constraint.RecordIds != null && constraint.RecordIds.Length > 0) {
				recordId = constraint.RecordIds[0];
			} else {
				return invData;
			}

			XPathDocument path = XMLBasics.CreateXPathDocument(this._fileNameInverter);

			XPathNavigator nav = path.CreateNavigator();
			// For example, recordId 7 selects inverter elements whose WR_ID child equals 7.
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Inverter) + "[WR_ID="
				+ recordId + "]";
			XPathNodeIterator pathWR = nav.Select(xpathExpr);
			// If several elements match, each builds a fresh InverterData and only the last one is
			// returned. With no match the result is null.
			while (pathWR.MoveNext()) {
				if (pathWR.Current.HasChildren) {
					invData = new InverterData();
					invData.InverterID = recordId;

					string value;
					string name;

					pathWR.Current.MoveToFirstChild();
					do {
						value = pathWR.Current.Value;
						name = pathWR.Current.Name;

						// A, B, C-Nachsilben müssen abgeschnitten werden
						if (name.EndsWith("A")) {
							XMLBasics.SetXMLAttributeToDataStruct(name.Remove(name.Length - 1, 1), value, 0, invData);
						} else if (name.EndsWith("B")) {
							XMLBasics.SetXMLAttributeToDataStruct(name.Remove(name.Length - 1, 1), value, 1, invData);
						} else if (name.EndsWith("C")) {
							XMLBasics.SetXMLAttributeToDataStruct(name.Remove(name.Length - 1, 1), value, 2, invData);
						} else {
							XMLBasics.SetXMLAttributeToDataStruct(name, value, invData);
						}
					} while (pathWR.Current.MoveToNext());
				}
			}

			return invData;
		}

		protected override InverterList InverterListMainSource(QueryConstraint constraint) {
			int countryId = 0;
			int deviceType = 0;
			InverterList invList = new InverterList();

			// At least two category IDs are needed: [0] is the country and [1] the device type.
			// Otherwise an empty list is returned.
			if (constraint.IsValidConstraintValue(QueryConstraints.Country) && constraint.CategoryIds != null && constraint.CategoryIds.Length > 1) {
				countryId = constraint.CategoryIds[0];
				deviceType = constraint.CategoryIds[1];
			} else {
				return invList;
			}

			XPathDocument path = XMLBasics.CreateXPathDocument(this._fileNameInverter);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Inverter);
			XPathNodeIterator pathWR = nav.Select(xpathExpr);
			while (pathWR.MoveNext()) {
				// Every inverter element must have KategorieCode and CountryCode children with
				// integer text, or int.Parse throws and the whole list fails.
				XPathNodeIterator pathCategoryCode = pathWR.Current.Select("KategorieCode");
				pathCategoryCode.MoveNext();
				int categoryCode = int.Parse(pathCategoryCode.Current.Value);

				XPathNodeIterator pathCountryCode;
				pathCountryCode = pathWR.Current.Select("CountryCode");
				pathCountryCode.MoveNext();
				int countryCode = int.Parse(pathCountryCode.Current.Value);

				// An inverter is listed only when all four InverterData checks pass for the
				// requested device type.
				if (InverterData.CheckForFamily(deviceType, categoryCode)
					&& InverterData.CheckForFeature(deviceType, categoryCode)
					&& InverterData.CheckForCountryID(deviceType, countryId, countryCode)
					&& InverterData.CheckForCurrentInverter(deviceType, categoryCode)) {

					InverterListData data = new InverterListData();

					XPathNodeIterator pathName;
					pathName = pathWR.Current.Select("Bezeichnung");
					pathName.MoveNext();
					data.InverterName = pathName.Current.Value;

					XPathNodeIterator pathId;
					pathId = pathWR.Current.Select("WR_ID");
					pathId.MoveNext();
					data.InverterID = int.Parse(pathId.Current.Value);

					invList.Add(data);
				}
			}

			return invList;
		}

		/// <summary>
		/// Lists the Bezeichnung and WR_ID of every inverter element, in document order and without
		/// filtering.
		/// </summary>
		protected override InverterList InverterListMainSource() {
			InverterList invList = new InverterList();

			XPathDocument path = XMLBasics.CreateXPathDocument(this._fileNameInverter);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Inverter);
			XPathNodeIterator pathWR = nav.Select(xpathExpr);
			while (pathWR.MoveNext()) {
				InverterListData data = new InverterListData();

				XPathNodeIterator pathName;
				pathName = pathWR.Current.Select("Bezeichnung");
				pathName.MoveNext();
				data.InverterName = pathName.Current.Value;

				XPathNodeIterator pathId;
				pathId = pathWR.Current.Select("WR_ID");
				pathId.MoveNext();
				data.InverterID = int.Parse(pathId.Current.Value);

				invList.Add(data);
			}

			return invList;
		}

		protected override Array NetListMainSource(QueryConstraint constraint) {
			int deviceType = 0;
			
			// Here RecordIds[0] is read as a device-type bit mask rather than a record. Without it
			// the result is null.
			if (constraint.IsValidConstraintValue(QueryConstraints.RecordID)
				&& constraint.RecordIds != null && constraint.RecordIds.Length > 0) {
				deviceType = constraint.RecordIds[0];
			} else {
				return null;
			}

			XPathDocument path = XMLBasics.LoadXPathDocument(this._fileNameNet);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Net);
			XPathNodeIterator pathNet = nav.Select(xpathExpr);

			// The capacity is the count of all grid elements. The list itself only collects
			// distinct matching voltages.
			List<int> nl = new List<int>(pathNet.Count);
			while (pathNet.MoveNext()) {
				int voltage;
				XPathNodeIterator pathVoltage;

				XPathNodeIterator pathCategory = pathNet.Current.Select("Kategorie");
				pathCategory.MoveNext();
				int categoryCode = int.Parse(pathCategory.Current.Value);

				// A grid entry matches when every bit of its Kategorie is set in the mask. For
				// example, mask 6 (binary 110) accepts 2, 4 and 6 but not 1 or 3, and Kategorie 0
				// matches any mask.
				if ((deviceType & categoryCode) == categoryCode) {
					pathVoltage = pathNet.Current.Select("Volt");
					pathVoltage.MoveNext();
					voltage = int.Parse(pathVoltage.Current.Value);

					if (!nl.Contains(voltage)) {
						nl.Add(voltage);
					}
				}
			}

			// The result is an int[] of distinct voltages in ascending order.
			nl.Sort();

			return nl.ToArray();
		}

		#endregion

		#region ISDesignDataSource Methods

		protected override bool AccessToDataSource(DataSourceAccess accessType) {
			// The single & evaluates both files, even when the first check already failed.
			return XMLBasics.AccessToDataSource(accessType, _fileNameInverter) & XMLBasics.AccessToDataSource(accessType, _fileNameNet);
		}

		protected override bool CreateDataSourceTable(DataSourceTablesAll dataSourceTable) {
			throw new NotImplementedException();
		}

		public override bool ExistsDataSource() {
			// XMLBasics.ExistsDataSource also counts a null or empty name as present.
			return XMLBasics.ExistsDataSource(_fileNameInverter) && XMLBasics.ExistsDataSource(_fileNameNet);
		}

		public override bool ExistsDataSource(int id) {
			throw new NotImplementedException();
		}

		protected override bool ExistsSourceInfoKey(string identifier) {
			return XMLBasics.ExistsSourceInfoKey(identifier);
		}

		protected override bool ExistsDataSourceTable(DataSourceTablesAll dataSourceTable) {
			return XMLBasics.ExistsDataSourceTable(dataSourceTable);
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

		public override string GetSourceInfoValue(string identifier) {
			// The inverter file is read decrypted and the grid file as plain XML, the same way the
			// query methods load them. Other identifiers return an empty string.
			if (identifier == "inv") {
				return XMLBasics.GetVersion(this._fileNameInverter, true);
			}

			if (identifier == "grid") {
				return XMLBasics.GetVersion(this._fileNameNet, false);
			}

			return string.Empty;
		}

		#endregion

		/// <summary>
		/// Set only in the constructor and reloaded on every query.
		/// </summary>
		private string _fileNameInverter;
		private string _fileNameNet;
	}

}
