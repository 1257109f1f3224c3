/*
 * Supplies the captions a DevExpress report shows for this DataSet. The data source is always
 * titled "Bloodpressurevalues". For a dotted member path, only the last segment is captioned,
 * after mapping raw column names such as INT1 to readable labels. Key and audit columns get no
 * caption.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace ZenmeTix.BusinessEntities
{
	#region PrintObjectData

	// Zuweisung der CaptionNamen für Commonreport
	public class PrintObjectData : DataSet, DevExpress.Data.IDataDictionary
	{
		public PrintObjectData()
		{}

		public PrintObjectData(string dataSetName):base(dataSetName)
		{}

		protected PrintObjectData(SerializationInfo info, StreamingContext context):base(info,context)
		{}

		protected PrintObjectData(SerializationInfo info, StreamingContext context, bool ConstructSchema):base(info,context, ConstructSchema)
		{}

		/// <summary>
		/// Die DataSource wird mit ihrem Namen beschriftet
		/// </summary>
		string DevExpress.Data.IDataDictionary.GetDataSourceDisplayName()
		{
			return "Bloodpressurevalues";
		}

		/// <summary>
		/// Die Namen der DataSource-Felder werden übersetzt
		/// </summary>
		string DevExpress.Data.IDataDictionary.GetObjectDisplayName(string dataMember)
		{
			// Members ending in ID, MODDATE, CREDATE, CREUSER or MODUSER return null, so
			// "Data.RESID" gets no caption. The test is case-sensitive and only looks at the end,
			// so "Data.PAID" is excluded as well.
			if(!dataMember.EndsWith("ID") && !dataMember.EndsWith("MODDATE") && !dataMember.EndsWith("CREDATE") && !dataMember.EndsWith("CREUSER") && !dataMember.EndsWith("MODUSER")) 
			{
				string[] fields = dataMember.Split('.');
				if(fields.Length == 1)
				{
					// A single-segment member is captioned only when it is exactly "Data"
					// (case-sensitive). Any other single name falls through to null.
					if (String.Compare(fields[0],"Data",false) == 0) return "Bloodpressurevalues";
				}
				else
				{
					// Only the part after the last dot is mapped: "Data.INT1" becomes "Systolic".
					// Names with no mapping come back unchanged, so "INT5" stays "INT5".
					string field = fields[fields.Length-1];
					return ChangeNamesArtikel(field);
				}
			}
			return null;
		}
		public string ChangeNamesArtikel(string name)
		{
			string capName = name;
			if (String.Compare(name, "RESNAME", false) == 0) 
				capName = "Person";
			else if (String.Compare(name, "INT1", false) == 0)
				capName = "Systolic";
			else if (String.Compare(name, "INT2", false) == 0)
				capName = "Diastolic";
			else if (String.Compare(name, "INT3", false) == 0)
				capName = "Pulse";
			else if (String.Compare(name, "INT4", false) == 0)
				capName = "Pulsepressure";
			else if (String.Compare(name, "DATE1", false) == 0)
				capName = "Date";
			else if (String.Compare(name, "NOTE", false) == 0)
				capName = "Notes";
			return capName;
		}
	}
	#endregion
}
