/*
 * Serves regions, countries and locations from three XML files given at construction. The region
 * and country files are loaded as plain XML, and the location file through XMLBasics' decrypting
 * path. List methods walk the matching elements and either copy every child element into an entry
 * by reflection or read named children such as ID and LandID. The filtered variants take a parent
 * ID from RecordIds[0] and put it into the XPath predicate. The count methods build the full list
 * and return its size, so each count rereads its file.
 */
namespace RENMENO.SDesign.Data.Source.XML {
	#region Using directives

	using System;
	using System.Security.Cryptography;
	using System.Xml.XPath;

	using RENMENO.SDesign.Data.Location;
	using RENMENO.SDesign.Data.Source.Location;

	#endregion

	/// <summary>
	/// The XMLLocationAdapter is an adapter to access location-data that is stared in xml-files
	/// </summary>
	public class XMLLocationAdapter : LocationAdapterBase {
		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the XMLLocationAdapter class.
		/// </summary>
		public XMLLocationAdapter(DataSourceTypes sourceType, string[] files)
			: base(sourceType) {
			// files[0] is the region file, files[1] the country file and files[2] the location
			// file. At least three entries are required.
			if (files != null && files.Length > 2) {
				this._fileNameRegion = files[0];
				this._fileNameCountry = files[1];
				this._fileNameLocation = files[2];
			} else {
				throw new ArgumentException("DB-files for XMLLocationAdapter missing!");
			}
		}

		#endregion

		#region ILocationDataSource Methods

		protected override RegionList RegionListMainSource() {
			RegionList regionList = null;
			XPathDocument path = XMLBasics.LoadXPathDocument(this._fileNameRegion);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Region);
			XPathNodeIterator pathR = nav.Select(xpathExpr);

			// The capacity comes from the node count, but elements without children are skipped,
			// so Count can end up lower.
			regionList = new RegionList(pathR.Count);

			while (pathR.MoveNext()) {
				if (pathR.Current.HasChildren) {
					pathR.Current.MoveToFirstChild();
					RegionListData region = new RegionListData();
					do {
						String value = pathR.Current.Value;
						String name = pathR.Current.Name;

						// A child is stored only when its name equals a property of
						// RegionListData; other names are ignored.
						XMLBasics.SetXMLAttributeToDataStruct(name, value, region);
					} while (pathR.Current.MoveToNext());

					regionList.Add(region);
				}
			}
			return regionList;
		}

		protected override int CountRegionMainSource() {
			// Each count builds the whole list, which costs a full read and parse of the file.
			return RegionListMainSource().Count;
		}

		protected override int CountCountryMainSource() {
			return CountryListMainSource().Count;
		}

		protected override int CountLocationMainSource() {
			return LocationListMainSource().Count;
		}

		/// <summary>
		/// Lists every country, each filled from its child elements as in the region list.
		/// </summary>
		protected override CountryList CountryListMainSource() {
			XPathNavigator nav = XMLBasics.LoadXPathDocument(this._fileNameCountry).CreateNavigator();
			XPathNodeIterator pathC = nav.Select("//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Country));

			CountryList countryList = new CountryList(pathC.Count);
			while (pathC.MoveNext()) {
				if (pathC.Current.HasChildren) {
					pathC.Current.MoveToFirstChild();
					CountryListData country = new CountryListData();
					do {
						XMLBasics.SetXMLAttributeToDataStruct(pathC.Current.Name, pathC.Current.Value, country);
					} while (pathC.Current.MoveToNext());

					countryList.Add(country);
				}
			}
			return countryList;
		}

		protected override CountryData CountryDataMainSource(QueryConstraint constraint) {
			int recordId = 0;
			// Returns an empty CountryData, not null, when no record ID is given or nothing
			// matches.
			CountryData country = new CountryData();

			if (constraint.IsValidConstraintValue(QueryConstraints.RecordID) && constraint.RecordIds != null && constraint.RecordIds.Length > 0) {
				recordId = constraint.RecordIds[0];
			} else {
				return country;
			}

			XPathDocument path = XMLBasics.LoadXPathDocument(this._fileNameCountry);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Country) + "[ID=" + recordId + "]";
			XPathNodeIterator pathC = nav.Select(xpathExpr);
			// If several countries share the ID, later children overwrite earlier values in the
			// same object.
			while (pathC.MoveNext()) {

				if (pathC.Current.HasChildren) {
					pathC.Current.MoveToFirstChild();

					do {
						String value = pathC.Current.Value;
						String name = pathC.Current.Name;

						value = pathC.Current.Value;
						name = pathC.Current.Name;

						XMLBasics.SetXMLAttributeToDataStruct(name, value, country);
					} while (pathC.Current.MoveToNext());
				}
			}

			return country;
		}

		protected override LocationList LocationListMainSource() {
			LocationList locationList = new LocationList();

			// The location file is decrypted in memory before it is parsed.
			XPathDocument path = XMLBasics.CreateXPathDocument(this._fileNameLocation);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Location);
			XPathNodeIterator pathL = nav.Select(xpathExpr);
			while (pathL.MoveNext()) {
				XPathNodeIterator pathStadt;
				XPathNodeIterator pathId;
				XPathNodeIterator pathLandId;

				LocationListData location = new LocationListData();

				// Each location needs Stadt, ID and LandID children. ID and LandID must hold
				// integers, or int.Parse throws and the list fails.
				pathStadt = pathL.Current.Select("Stadt");
				pathStadt.MoveNext();
				location.LocationNameNational = pathStadt.Current.Value;

				pathId = pathL.Current.Select("ID");
				pathId.MoveNext();
				location.LocationID = int.Parse(pathId.Current.Value);

				pathLandId = pathL.Current.Select("LandID");
				pathLandId.MoveNext();
				location.CountryID = int.Parse(pathLandId.Current.Value);

				locationList.Add(location);
			}

			return locationList;
		}

		protected override CountryList CountryListMainSource(QueryConstraint constraint) {
			int recordId = 0;
			CountryList countryList = null;

			// Here RecordIds[0] is a region ID. Without it the result is null, unlike
			// CountryDataMainSource, which returns an empty object.
			if (constraint.IsValidConstraintValue(QueryConstraints.RecordID) && constraint.RecordIds != null && constraint.RecordIds.Length > 0) {
				recordId = constraint.RecordIds[0];
			} else {
				return countryList;
			}

			XPathDocument path = XMLBasics.LoadXPathDocument(this._fileNameCountry);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Country) + "[Region_ID="
				+ recordId + "]";
			XPathNodeIterator pathC = nav.Select(xpathExpr);

			countryList = new CountryList(pathC.Count);

			while (pathC.MoveNext()) {

				if (pathC.Current.HasChildren) {
					pathC.Current.MoveToFirstChild();
					CountryListData country = new CountryListData();
					// RegionID is preset from the query and changes only if a child element is
					// named RegionID. The unfiltered list never presets it.
					country.RegionID = recordId;

					string value;
					string name;

					do {
						value = pathC.Current.Value;
						name = pathC.Current.Name;

						XMLBasics.SetXMLAttributeToDataStruct(name, value, country);
					} while (pathC.Current.MoveToNext());

					countryList.Add(country);
				}
			}

			return countryList;
		}

		protected override LocationList LocationListMainSource(QueryConstraint constraint) {
			int recordId = 0;
			LocationList locationList = null;

			// RecordIds[0] is a country ID matched against LandID; without it the result is null.
			if (constraint.IsValidConstraintValue(QueryConstraints.RecordID) && constraint.RecordIds != null && constraint.RecordIds.Length > 0) {
				recordId = constraint.RecordIds[0];
			} else {
				return locationList;
			}

			XPathDocument path = XMLBasics.CreateXPathDocument(this._fileNameLocation);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Location) + "[LandID=" + recordId + "]";
			XPathNodeIterator pathL = nav.Select(xpathExpr);

			locationList = new LocationList(pathL.Count);

			while (pathL.MoveNext()) {
				XPathNodeIterator pathId;
				LocationListData location = new LocationListData();
				location.CountryID = recordId;

				pathId = pathL.Current.Select("ID");
				pathId.MoveNext();
				location.LocationID = int.Parse(pathId.Current.Value);

				// This filtered variant takes names from StadtDeutsch and StadtEnglisch, while the
				// unfiltered list uses Stadt.
				pathId = pathL.Current.Select("StadtDeutsch");
				pathId.MoveNext();
				location.LocationNameNational = pathId.Current.Value;

				pathId = pathL.Current.Select("StadtEnglisch");
				pathId.MoveNext();
				location.LocationNameInternational = pathId.Current.Value;

				locationList.Add(location);
			}

			// Sorted using LocationList's own ordering, whereas the unfiltered list stays in
			// document order.
			locationList.Sort();

			return locationList;
		}

		protected override LocationData LocationDataMainSource(QueryConstraint constraint) {
			int recordId = 0;
			// Returns an empty LocationData when there is no record ID or no match. Several
			// matches merge into one object, with later values winning.
			LocationData location = new LocationData();

			if (constraint.IsValidConstraintValue(QueryConstraints.RecordID) && constraint.RecordIds != null && constraint.RecordIds.Length > 0) {
				recordId = constraint.RecordIds[0];
			} else {
				return location;
			}

			XPathDocument path = XMLBasics.CreateXPathDocument(this._fileNameLocation);

			XPathNavigator nav = path.CreateNavigator();
			string xpathExpr = "//" + XMLBasics.GetXMLNodeName(SDxmlNodes.Location) + "[ID=" + recordId + "]";
			XPathNodeIterator pathL = nav.Select(xpathExpr);
			while (pathL.MoveNext()) {
				if (pathL.Current.HasChildren) {
					pathL.Current.MoveToFirstChild();

					string value;
					string name;

					do {
						value = pathL.Current.Value;
						name = pathL.Current.Name;

						value = pathL.Current.Value;
						name = pathL.Current.Name;

						XMLBasics.SetXMLAttributeToDataStruct(name, value, location);
					} while (pathL.Current.MoveToNext());
				}
			}

			return location;
		}

		#endregion

		#region ISDesignDataSource Methods

		protected override bool AccessToDataSource(DataSourceAccess accessType) {
			// The && stops at the first file that can't be opened, so later files go unchecked.
			return XMLBasics.AccessToDataSource(accessType, _fileNameRegion) && XMLBasics.AccessToDataSource(accessType, _fileNameCountry) && XMLBasics.AccessToDataSource(accessType, _fileNameLocation);
		}

		protected override bool CreateDataSourceTable(DataSourceTablesAll dataSourceTable) {
			throw new NotImplementedException();
		}

		public override bool ExistsDataSource() {
			// XMLBasics.ExistsDataSource also counts a null or empty name as present.
			return XMLBasics.ExistsDataSource(_fileNameRegion) && XMLBasics.ExistsDataSource(_fileNameCountry) && XMLBasics.ExistsDataSource(_fileNameLocation);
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
			// Only the location file is read decrypted, the same way the query methods load it.
			// Unknown identifiers return an empty string.
			if (identifier == "region") {
				return XMLBasics.GetVersion(this._fileNameRegion, false);
			}

			if (identifier == "country") {
				return XMLBasics.GetVersion(this._fileNameCountry, false);
			}

			if (identifier == "loc") {
				return XMLBasics.GetVersion(this._fileNameLocation, true);
			}

			return string.Empty;
		}

		#endregion

		/// <summary>
		/// Set only in the constructor and reloaded on every query.
		/// </summary>
		private string _fileNameRegion;
		private string _fileNameCountry;
		private string _fileNameLocation;
	}

}
