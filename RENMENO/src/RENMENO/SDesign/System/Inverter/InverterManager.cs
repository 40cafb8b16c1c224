/*
 * Serves inverter data from XML files through an adapter chosen once in the constructor from the
 * database settings. Every lookup builds a QueryConstraint limited to filtered, published XML
 * records and passes it to that adapter. GetInverterData makes two queries in order: first the
 * inverter record, then the grid list named by its NetzCode, whose values it copies into the
 * inverter. All methods share the single adapter field, which is only set in the constructor.
 */
using System;
using RENMENO.SDesign.Data.Source;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.Data.Source.XML;
using RENMENO.SDesign.Data;

namespace RENMENO.SDesign.System.Inverter
{
    public class InverterManager:IInverter
    {
        private InverterAdapterBase _inverterAdpater;

        /// <summary>
        /// Only the XML source type is accepted; any other type throws here, so the adapter field
        /// is never null once construction succeeds.
        /// </summary>
        public InverterManager(DatabaseSetting settings)
        {
            switch (settings.InverterDBInfo.DataSourceTyp)
            {
                case DataSource.XML:
                    _inverterAdpater = new XMLInverterAdapter(DataSourceTypes.USE_XMLFILES_FILTERED, settings.InverterDBInfo.DataSourceFiles);
                    break;
                default:
                    throw new ArgumentException("type " + settings.InverterDBInfo.DataSourceTyp + " for location-adapter not possible!");
            }
        }

        #region IInverter Members


        /// <summary>
        /// Entry 0 holds the "inv" source info value and entry 1 the "grid" one.
        /// </summary>
        public string[] GetDBVersion()
        {
            string[] versionstring = new string[2];
            versionstring[0] = _inverterAdpater.GetSourceInfoValue("inv");
            versionstring[1] = _inverterAdpater.GetSourceInfoValue("grid");
            return versionstring;
        }


        public InverterList GetInverterList()
        {
            return _inverterAdpater.GetInverterList();
        }

        public InverterList GetInverterList(int countryID, int category)
        {
            // Both arguments go into CategoryIds with the country ID first, so the adapter
            // receives a two-element array such as {49, 3}.
            QueryConstraint q = new QueryConstraint()
            {
                DataSources = DataSourceTypes.USE_XMLFILES_FILTERED,
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.CategoryId | QueryConstraints.MaterialId,
                CategoryIds = new int[]{countryID, category}
            };
            InverterList inverterList = _inverterAdpater.GetInverterList(q);


            return inverterList;
        }
        /// <summary>
        /// Returns null when no published inverter matches the ID, and then no grid lookup is made.
        /// </summary>
        public InverterData GetInverterData(int inverterID)
        {
            QueryConstraint q = new QueryConstraint()
            {
                DataSources = DataSourceTypes.USE_XMLFILES_FILTERED,
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.RecordId | QueryConstraints.MaterialId,
                RecordIds = new int[]{inverterID}
            };
            InverterData inverter = _inverterAdpater.GetInverterListData(q);
            if (inverter != null)
            {
               // The second query reuses the record-ID constraint but with the inverter's
               // NetzCode, so grid values come from a separate record.
               QueryConstraint netQ = new QueryConstraint()
                {
                    DataSources = DataSourceTypes.USE_XMLFILES_FILTERED,
                    RecordFlags = DataRecordFlags.PUBLISHED,
                    ValidConstraintValues = QueryConstraints.RecordId | QueryConstraints.MaterialId,
                    RecordIds = new int[]{inverter.NetzCode}
                };
                Array netList = _inverterAdpater.GetNetList(netQ);

                // The grid array is sized from the returned list, so an empty list gives an empty
                // array rather than null.
                inverter.NetzSpannungsWerte = new int[netList.Length];
                int i = 0;
                // Each element is cast to int as it is read, so a list holding any other element
                // type throws InvalidCastException.
                foreach (int net in netList)
                {
                    inverter.NetzSpannungsWerte[i] = net;
                    i++;
                }
            } 
           
            
             return inverter;
        }
        #endregion
    }
}
