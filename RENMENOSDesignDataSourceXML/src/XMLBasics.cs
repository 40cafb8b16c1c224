/*
 * Holds static helpers shared by the XML adapters. They map SDxmlNodes values to element names,
 * parse numbers with a fixed German-style culture, copy element text into data objects by
 * reflection, and open source files. Plain files are loaded straight into an XPathDocument. Other
 * files go through CreateMemStream, which gets the key, IV and ciphertext from the native
 * ReadDataFile function and decrypts them with Rijndael into a MemoryStream. CreateXPathDocument
 * or CreateStreamReader then reads that stream. The static constructor fills the node-name table
 * and the culture once, before any member runs.
 */
namespace RENMENO.SDesign.Data.Source.XML {

	#region Using directives

	using System;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Xml;
	using System.Xml.XPath;

	#endregion

	internal class XMLBasics {
		#region Static Fields and Constructors

		/// <summary>
		/// GetXMLNodeName indexes this array by the integer value of an SDxmlNodes member, so its
		/// order must match that enum.
		/// </summary>
		private static string[] sdXMLNodes;

		private static CultureInfo provider;

		static XMLBasics() {
			XMLBasics.sdXMLNodes =
				new string[] { "csvimport", "Module_Benutzer", "name", "version", "Datum", "Region", "Country", "Standort", "RENMENO_WR", "Manufacturer", "Module", "material", "Netze" };

			// The culture uses '.' as group separator and ',' as decimal separator, so "1.234,5"
			// parses as 1234.5 wherever provider is passed.
			XMLBasics.provider = new CultureInfo("de-DE");
			XMLBasics.provider.NumberFormat.NumberGroupSeparator = ".";
			XMLBasics.provider.NumberFormat.NumberDecimalSeparator = ",";
		}

		#endregion

		#region Public Properties

		public static CultureInfo Provider {
			get { return provider; }
		}

		#endregion

		#region Public and Protected Methods

		internal static string GetXMLNodeName(SDxmlNodes node) {
			return XMLBasics.sdXMLNodes[(int)node];
		}

		internal static double ParseXMLValue(string stringValue) {
			// Throws FormatException on text the culture can't parse, unlike the TryParse paths
			// below.
			return double.Parse(stringValue, provider);
		}

		internal static void SetXMLAttributeToDataStruct(string name, object val, object data) {
			Type infoType = data.GetType();
			PropertyInfo idNameProp = infoType.GetProperty(name);
			// The property is set only when its type equals the runtime type of val exactly. No
			// conversion is tried, so an int value leaves a double property unchanged.
			if (idNameProp != null && data != null && val.GetType() == idNameProp.PropertyType) {
				idNameProp.SetValue(data, val, null);
			}
		}

		/// <summary>
		/// Writes one element of a double[] or string[] property at index. If the property is null,
		/// a new array of length index + 1 is created. An existing array is reused without growing,
		/// so index must be below its length. Other property types and unknown names are ignored.
		/// </summary>
		internal static void SetXMLAttributeToDataStruct(string name, string val, int index, object data) {
			Type infoType = data.GetType();
			PropertyInfo idNameProp = infoType.GetProperty(name);
			if (idNameProp != null) {
				if (idNameProp.PropertyType == typeof(double[])) {
					double[] valueArray = (double[])idNameProp.GetValue(data, null);
					if (valueArray == null) {
						valueArray = new double[index + 1];
					}

					// Text that doesn't parse as a float in the German-style culture is stored as
					// NaN rather than rejected.
					if (!double.TryParse(val, NumberStyles.Float, provider, out valueArray[index])) {
						valueArray[index] = double.NaN;
					}

					idNameProp.SetValue(data, valueArray, null);
				}
				else if (idNameProp.PropertyType == typeof(string[])) {
					string[] valueArray = (string[])idNameProp.GetValue(data, null);
					if (valueArray == null) {
						valueArray = new string[index + 1];
					}

					valueArray[index] = val;

					idNameProp.SetValue(data, valueArray, null);
				}
			}
		}

		/// <summary>
		/// Converts val to the property's type: double, then int, then string. A value that fails
		/// to parse leaves the property unchanged. Unknown names and other property types are
		/// ignored.
		/// </summary>
		internal static void SetXMLAttributeToDataStruct(string name, string val, object data) {
			Type infoType = data.GetType();
			PropertyInfo idNameProp = infoType.GetProperty(name);
			if (idNameProp != null && data != null) {
				double doubleValue;

				if (idNameProp.PropertyType == typeof(double)) {
					// The second TryParse uses the current culture. A '.' decimal such as "3.5"
					// fails under provider but is accepted when the current culture uses '.' for
					// decimals.
					if (double.TryParse(val, NumberStyles.Float, provider, out doubleValue)
						|| double.TryParse(val, out doubleValue)) {
						idNameProp.SetValue(data, doubleValue, null);
						return;
					}
				}

				int intValue;
				if (idNameProp.PropertyType == typeof(int)) {
					// NumberStyles.Integer allows no group separator, so "1.000" fails and the
					// property stays unset.
					if (int.TryParse(val, NumberStyles.Integer, provider, out intValue)) {
						idNameProp.SetValue(data, intValue, null);
						return;
					}
				}

				if (idNameProp.PropertyType == typeof(string)) {
					idNameProp.SetValue(data, val, null);
				}
			}
		}

		internal static XmlReaderSettings CreateReaderSettings() {
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are ignored and no resolver is set, so external entities and schemas are not
			// fetched while parsing.
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			return settings;
		}

		internal static XPathDocument LoadXPathDocument(string fileName) {
			// Disposing the reader is fine here, because XPathDocument has already loaded the
			// whole content into memory.
			using (XmlReader reader = XmlReader.Create(fileName, CreateReaderSettings())) {
				return new XPathDocument(reader);
			}
		}

		/// <summary>
		/// Returns unmanaged buffers for IV, key and data together with their lengths.
		/// CreateMemStream treats a negative result as failure.
		/// </summary>
		[DllImport("CalcMultiC.dll")]
		static extern private int ReadDataFile(
			string strFilename,
			int lFileSize,
			out IntPtr pIV,
			out int iIV,
			out IntPtr pKey,
			out int iKey,
			out IntPtr pData,
			out int iData);

		#endregion

		#region IDataSourceAccess interface Methods

		public static bool ExistsDataSource(string fullFileName) {
			// True for a null or empty name as well as for an existing file.
			return string.IsNullOrEmpty(fullFileName) || File.Exists(fullFileName);
		}

		/// <summary>
		/// These info queries return constant results whatever the input.
		/// </summary>
		public static bool ExistsDataSourceTable(DataSourceTablesAll dataSourceTable) {
			return false;
		}

		public static bool ExistsSourceInfoKey(string identifier) {
			return false;
		}

		public static string GetSourceInfoValue(string identifier) {
			return string.Empty;
		}

		internal static bool AccessToDataSource(DataSourceAccess accessType, string fullFileName) {
			bool retVal = false;

			FileAccess accessMode;
			// Unknown access types fall back to read access.
			switch (accessType) {
				case DataSourceAccess.ReadOnly:
					accessMode = FileAccess.Read;
					break;
				case DataSourceAccess.WriteOnly:
					accessMode = FileAccess.Write;
					break;
				case DataSourceAccess.ReadWrite:
					accessMode = FileAccess.ReadWrite;
					break;
				default:
					accessMode = FileAccess.Read;
					break;
			}

			// Existence is checked first. The file is then opened and closed with the requested
			// mode and FileShare.ReadWrite, and any exception, such as a lock or permission error,
			// yields false.
			FileInfo fileInfo = new FileInfo(fullFileName);
			retVal = fileInfo.Exists;

			if (retVal) {
				retVal = false;
				try {
					FileStream accessFileStream = fileInfo.Open(FileMode.Open, accessMode, FileShare.ReadWrite);
					accessFileStream.Close();
					retVal = true;
				} catch { }
			}

			return retVal;
		}

		internal static string GetVersion(string fileName, bool encrypt) {
			XPathDocument xpath;
			// encrypt selects the decrypting path. A null from it, meaning the native read failed,
			// becomes FileLoadException below.
			if (!encrypt) {
				xpath = LoadXPathDocument(fileName);
			}
			else {
				xpath = CreateXPathDocument(fileName);
			}

			if (xpath == null) {
				throw new FileLoadException();
			}

			XPathNavigator nav = xpath.CreateNavigator();

			string xpathExpr = GetXMLNodeName(SDxmlNodes.Root);
			XPathNodeIterator path = nav.Select(xpathExpr);
			path.MoveNext();
			
			string name;
			string value;
			string timestamp = string.Empty;
			string versionnumber = string.Empty;
			// Only the attributes named name and version are used, and the result is "name:
			// version". A missing attribute leaves its part empty, for example ": 2".
			if (path.Current.HasAttributes) {
				path.Current.MoveToFirstAttribute();
				do {
					value = path.Current.Value;
					name = path.Current.Name;
					if (name == "name") {
						timestamp = value;
					}
					else if (name == "version") {
						versionnumber = value;
					}
				} while (path.Current.MoveToNextAttribute());
			}
			return timestamp + ": " + versionnumber;
		}

		public static XPathDocument CreateXPathDocument(string strFileName) {
			MemoryStream memStream = XMLBasics.CreateMemStream(strFileName);
			if (memStream == null) {
				return null;
			}

			XPathDocument xpath = null;

			try {
				// The XmlReader reads from the decrypted memory stream. The stream is closed once
				// the document is fully built.
				xpath = new XPathDocument(XmlReader.Create(memStream, XMLBasics.CreateReaderSettings()));
			} catch (Exception e) {
				throw e;
			}

			if (memStream != null) {
				memStream.Close();
			}

			return xpath;
		}

		public static StreamReader CreateStreamReader(string strFileName) {
			MemoryStream memStream = CreateMemStream(strFileName);
			if (memStream == null) {
				return null;
			}

			StreamReader sr = null;

			try {
				// The memory stream stays open and belongs to the returned reader, so closing the
				// reader, for example through CloseStreamReader, releases it.
				sr = new StreamReader(memStream);
			} catch (Exception e) {
				throw e;
			}

			return sr;
		}

		public static void CloseStreamReader(StreamReader sr) {
			if (sr != null) {
				sr.Close();
			}
		}

		public static MemoryStream CreateMemStream(string strFileName) {
			CryptoStream cryptoStream = null;

			// MemStream s des Dokuments
			IntPtr IV1 = IntPtr.Zero;
			IntPtr Key1 = IntPtr.Zero;
			IntPtr EncrData1 = IntPtr.Zero;

			int IVSize1 = 0, KeySize1 = 0, DataSize1 = 0;

			// The file length is passed as a size argument. FileInfo.Length throws
			// FileNotFoundException for a missing file before the native call is made.
			int iFlag = ReadDataFile(strFileName, (int)new FileInfo(strFileName).Length, out IV1, out IVSize1, out Key1, out KeySize1, out EncrData1, out DataSize1);

			if (iFlag < 0) {
				return null;
			}

			// Each unmanaged buffer is copied into a managed array and freed at once with
			// FreeHGlobal, so the native side must allocate it in a way FreeHGlobal can release.
			byte[] IV = new byte[IVSize1];
			Marshal.Copy(IV1, IV, 0, IVSize1);
			Marshal.FreeHGlobal(IV1);

			byte[] Key = new byte[KeySize1];
			Marshal.Copy(Key1, Key, 0, KeySize1);
			Marshal.FreeHGlobal(Key1);

			byte[] EncrData = new byte[DataSize1];
			Marshal.Copy(EncrData1, EncrData, 0, DataSize1);
			Marshal.FreeHGlobal(EncrData1);

			// Rijndael runs with its default CBC mode and PKCS7 padding. The Key and IV setters
			// throw if the lengths don't suit the algorithm.
			Rijndael rijndAlgory = System.Security.Cryptography.Rijndael.Create();
			rijndAlgory.Key = Key;
			rijndAlgory.IV = IV;

			byte[] PlainText = EncrData;

			MemoryStream memStream = null;
			try {
				// Create a decryptor to perform the stream transform.
				ICryptoTransform decryptor = rijndAlgory.CreateDecryptor();

				// Create the streams used for decryption.
				memStream = new MemoryStream();
				// Writing through the CryptoStream decrypts into memStream. FlushFinalBlock
				// processes the last block and strips the padding, and it throws on a wrong key or
				// corrupt data.
				cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Write);

				// Write all data to the crypto stream and flush it.
				cryptoStream.Write(PlainText, 0, PlainText.Length);
				cryptoStream.FlushFinalBlock();

				// Rewinding lets readers start at the first byte. The CryptoStream stays open
				// because closing it would also close memStream.
				memStream.Position = 0; // reset position to start
			} catch (OutOfMemoryException) {
				// On failure both streams are closed, and a plain Exception with a short message
				// is thrown instead.
				if (cryptoStream != null) {
					cryptoStream.Close();
				}

				if (memStream != null) {
					memStream.Close();
				}

				string strErr1 = "CreateMemStream()\nOutOfMemoryException!!!!\n";

				throw new Exception(strErr1); ;
			} catch (Exception ex) {
				if (cryptoStream != null) {
					cryptoStream.Close();
				}

				if (memStream != null) {
					memStream.Close();
				}

				string strErr1 = "CreateMemStream()\nFehler beim Entschlüsseln der Daten !!\n" + ex.Message;

				throw new Exception(strErr1); ;
			}

			return memStream;
		}


		#endregion
	}

}
