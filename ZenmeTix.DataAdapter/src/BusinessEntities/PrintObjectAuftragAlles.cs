/*
 * Supplies the report designer with a DataSet whose tables and columns get German captions in the
 * field list. GetObjectDisplayName first rejects members by their suffix, then splits the member
 * path on dots. A single part is matched against four fixed table names and returns a fixed
 * caption. A longer path uses its first part to choose one of the four ChangeNames methods and
 * passes it the last part. Each ChangeNames method is a chain of exact comparisons that falls back
 * to the name it was given. No state is kept between calls, and the shown members add no tables or
 * columns of their own.
 */
using System;
using System.Data;

namespace ZenmeTix.BusinessEntities
{
	/// <summary>
	/// DataSet that the report designer shows in its field list; the IDataDictionary members supply
	/// German display names for its tables and columns.
	/// </summary>
	public class PrintObjectAuftragAlles : System.Data.DataSet, DevExpress.Data.IDataDictionary
	{

        /// <summary>
        /// Calls the parameterless DataSet base constructor, so DataSetName stays at the DataSet
        /// default "NewDataSet" and the set starts with no tables.
        /// </summary>
        public PrintObjectAuftragAlles()
        {
        }

        /// <summary>
        /// Passes dataSetName straight to the base class and adds nothing else.
        /// </summary>
        public PrintObjectAuftragAlles(string dataSetName)
            : base(dataSetName)
        {
        }

        /// <summary>
        /// Deserialization constructor that lets the base DataSet rebuild its tables and rows from
        /// info; this class has no fields of its own to restore.
        /// </summary>
        protected PrintObjectAuftragAlles(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Same as the previous constructor, but hands ConstructSchema to the base constructor
        /// unchanged.
        /// </summary>
        protected PrintObjectAuftragAlles(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context, bool ConstructSchema)
            : base(info, context, ConstructSchema)
        {
        }

        /// <summary>
        /// Caption of the data source root node in the designer's field list.
        /// </summary>
        string DevExpress.Data.IDataDictionary.GetDataSourceDisplayName()
        {
            // Fixed text, so every instance shows the same root caption whatever its DataSetName
            // is.
            return "Auftragsdaten";
        }

        /// <summary>
        /// Returning null leaves the designer to use its own default for the member, so every
        /// unmatched path falls through to the final return.
        /// </summary>
        string DevExpress.Data.IDataDictionary.GetObjectDisplayName(string dataMember)
        {
            // Members ending in ID, the audit columns, SETTINGS or PROJECTDISCOUNT get no German
            // name; the suffix test is case-sensitive, so "Id" or "id" still go on to the lookup.
            bool blnCheckPosition = !dataMember.EndsWith("ID")
                && !dataMember.EndsWith("MODDATE")
                && !dataMember.EndsWith("CREDATE")
                && !dataMember.EndsWith("CREUSER")
                && !dataMember.EndsWith("MODUSER")
                && !dataMember.EndsWith("SETTINGS")
                && !dataMember.EndsWith("PROJECTDISCOUNT");
            // A null dataMember never gets here, because the first EndsWith call already throws
            // NullReferenceException. Any name with these endings is skipped, not only key
            // columns: "Projekt.PAID" ends with "ID" and returns null.
            if (blnCheckPosition == true)
            {
                // A bare table name gives one part; a column path such as "Customer.NAME" gives
                // two, with the table first and the column last.
                string[] strParts = dataMember.Split('.');
                // Split always returns at least one element, so strParts[0] below is safe. A
                // dotted path always has two or more parts and goes to the else branch.
                if (strParts.Length == 1)
                {
                    // string.Compare without options is culture-sensitive and case-sensitive, so
                    // "customer" does not match "Customer".
                    if (string.Compare(strParts[0], "Absender") == 0)
                        return "Absender";
                    // The caption "Kunde" is also what ChangeNamesAuftrag gives the CUSTNAME
                    // column, so the Customer table node and that order column look alike.
                    if (string.Compare(strParts[0], "Customer") == 0)
                        return "Kunde";
                    // The table is found under "Projekt" but shown as "Auftrag", and its columns
                    // go through ChangeNamesAuftrag.
                    if (string.Compare(strParts[0], "Projekt") == 0)
                        return "Auftrag";
                    // The four tests are exact and cannot overlap, so their order does not change
                    // the result. Any other single name, such as "Reports", leaves the if and
                    // returns null.
                    if (string.Compare(strParts[0], "ProjektPositionen") == 0)
                        return "Auftragspositionen";
                }
                else
                {
                    // Only the first and last parts are used, so in
                    // "Projekt.ProjektPositionen.POSNR" the table is "Projekt" and the column is
                    // "POSNR", which goes through the Auftrag map.
                    string strRest = strParts[strParts.Length - 1];
                    // From here on a known table always gives a non-null caption. An unmapped
                    // column comes back as its own name rather than null, for example
                    // "Absender.STREET" gives "STREET". "Customer." splits into "Customer" and "",
                    // so ChangeNamesCustomer receives "" and returns "".
                    if (string.Compare(strParts[0], "Absender") == 0)
                        return ChangeNamesAbsender(strRest);
                    // "Customer.NAME" gives strRest "NAME", which ChangeNamesCustomer turns into
                    // "Name".
                    if (string.Compare(strParts[0], "Customer") == 0)
                        return ChangeNamesCustomer(strRest);
                    // "Projekt.PROJECTDATE" gives strRest "PROJECTDATE", which is shown as
                    // "Auftragsdatum".
                    if (string.Compare(strParts[0], "Projekt") == 0)
                        return ChangeNamesAuftrag(strRest);
                    // "ProjektPositionen.AMOUNT" is shown as "Menge". A path with an unknown first
                    // part, such as "Foo.NAME", matches none of these tests and ends at return
                    // null.
                    if (string.Compare(strParts[0], "ProjektPositionen") == 0)
                        return ChangeNamesAuftragPosition(strRest);
                }
            }

            // Reached for excluded suffixes, for unknown table names, and for an empty member,
            // which splits into one empty part.
            return null;
        }

        /// <summary>
        /// Sender columns keep their database names; this method has no mapping entries.
        /// </summary>
        public string ChangeNamesAbsender(string name)
        {
            // The method returns the same string reference it receives. When called from
            // GetObjectDisplayName the name comes from Split, so it is never null there.
            string strReturn = name;
            
            // An Absender column therefore always appears under its database name, for example
            // "ZIP" stays "ZIP", while the same column under Customer becomes "Plz".
            return strReturn;
        }

        /// <summary>
        /// Maps customer column names to German captions; any name not listed comes back unchanged,
        /// for example "FAX" stays "FAX".
        /// </summary>
        public string ChangeNamesCustomer(string name)
        {
            // Starting from the input means that an unmatched name leaves the chain unchanged,
            // with no separate default branch. Only the first matching test assigns a value, so
            // each name can get at most one caption.
            string strReturn = name;

            // Exact, case-sensitive matches only; "name" is not turned into "Name".
            if (string.Compare(name, "NAME") == 0)
                strReturn = "Name";
            else
                if (string.Compare(name, "NAME2") == 0)
                    strReturn = "Name 2";
                else
                    if (string.Compare(name, "NAME3") == 0)
                        strReturn = "Name 3";
                    else
                        if (string.Compare(name, "STREET") == 0)
                            strReturn = "Strasse";
                        else
                            if (string.Compare(name, "CITY") == 0)
                                strReturn = "Ort";
                            else
                                if (string.Compare(name, "ZIP") == 0)
                                    strReturn = "Plz";
                                else
                                    if (string.Compare(name, "COUNTRY") == 0)
                                        strReturn = "Land";
                                    else
                                        if (string.Compare(name, "TITLE") == 0)
                                            strReturn = "Titel";
                                        else
                                            if (string.Compare(name, "SALUTATION") == 0)
                                                strReturn = "Anrede";
                                            else
                                                if (string.Compare(name, "PHONEBUS") == 0)
                                                    strReturn = "TelGesch";
                                                else
                                                    if (string.Compare(name, "TELEFAXBUS") == 0)
                                                        strReturn = "FaxGesch";
                                                    else
                                                        if (string.Compare(name, "EMAILBUS") == 0)
                                                            strReturn = "EMailGesch";
                                                        else
                                                            if (string.Compare(name, "MOBILEBUS") == 0)
                                                                strReturn = "MobilGesch";
                                                            else
                                                                if (string.Compare(name, "PHONEPRIV") == 0)
                                                                    strReturn = "TelPrivat";
                                                                else
                                                                    if (string.Compare(name, "EMAILPRIV") == 0)
                                                                        strReturn = "EMailPrivat";
                                                                    else
                                                                        if (string.Compare(name, "MOBILEPRIV") == 0)
                                                                            strReturn = "MobilPrivat";
                                                                        else
                                                                            if (string.Compare(name, "INTERNET") == 0)
                                                                                strReturn = "Internet";
                                                                            else
                                                                                if (string.Compare(name, "CUSTOMFIELD1") == 0)
                                                                                    strReturn = "Benutzerfeld1";
                                                                                else
                                                                                    if (string.Compare(name, "CUSTOMFIELD2") == 0)
                                                                                        strReturn = "Benutzerfeld2";
                                                                                    else
                                                                                        if (string.Compare(name, "CUSTOMFIELD3") == 0)
                                                                                            strReturn = "Benutzerfeld3";
                                                                                        else
                                                                                            if (string.Compare(name, "CUSTOMFIELD4") == 0)
                                                                                                strReturn = "Benutzerfeld4";
                                                                                            else
                                                                                                if (string.Compare(name, "CUSTOMFIELD5") == 0)
                                                                                                    strReturn = "Benutzerfeld5";
                                                                                                else
                                                                                                    if (string.Compare(name, "BIRTHDAY") == 0)
                                                                                                        strReturn = "Geburtstag";
                                                                                                    else
                                                                                                        if (string.Compare(name, "PICTURE") == 0)
                                                                                                            strReturn = "Pfad zum Bild";
                                                                                                        else
                                                                                                            if (string.Compare(name, "NOTE") == 0)
                                                                                                                strReturn = "Bemerkungen";


            // The result is either one of the captions above or the input itself. string.Compare
            // treats null as less than any string instead of throwing, so a null name matches
            // nothing and comes back as null.
            return strReturn;
        }

        /// <summary>
        /// Maps order header columns to German captions; unlisted names come back unchanged.
        /// </summary>
        public string ChangeNamesAuftrag(string name)
        {
            // Starting from the input makes unmatched header columns keep their database name, for
            // example "NOTE" stays "NOTE" here, although the customer map turns "NOTE" into
            // "Bemerkungen".
            string strReturn = name;
            // TAX here and TAX in the position map both become "Steuer", so the two columns look
            // the same in the designer and only their table node tells them apart.
            if (string.Compare(name, "PROJECTNUMBER") == 0)
                strReturn = "Auftragsnummer";
            else
                if (string.Compare(name, "PROJECTDATE") == 0)
                    strReturn = "Auftragsdatum";
                else
                    if (string.Compare(name, "CUSTNAME") == 0)
                        strReturn = "Kunde";
                    else
                        if (string.Compare(name, "PAYMENTMETHOD") == 0)
                            strReturn = "Zahlungsweise";
                        else
                            if (string.Compare(name, "SUMNETTO") == 0)
                                strReturn = "Summe netto";
                            else
                                if (string.Compare(name, "SUMBRUTTO") == 0)
                                    strReturn = "Summe brutto";
                                else
                                    if (string.Compare(name, "TAX") == 0)
                                        strReturn = "Steuer";
                                    else
                                        if (string.Compare(name, "PAYED") == 0)
                                            strReturn = "Bezahlt";
                                        else
                                            if (string.Compare(name, "STAT") == 0)
                                                strReturn = "Projektstatus";
                                            else
                                                if (string.Compare(name, "PROJECTNUMBER") == 0)
                                                    strReturn = "Auftragsnummer";



            // Returns the caption of the first matching test, or the input unchanged; a null input
            // comes back as null.
            return strReturn;
        }

        /// <summary>
        /// Maps order-line columns to German captions; unlisted names such as an ID column come
        /// back unchanged.
        /// </summary>
        public string ChangeNamesAuftragPosition(string name)
        {
            // Only names that passed the suffix filter in GetObjectDisplayName reach this method
            // from there, so an order-line key column is already answered with null before this
            // map is consulted.
            string strReturn = name;

            // PICTURE maps to the same caption as the customer PICTURE column.
            if (string.Compare(name, "POSNR") == 0)
                strReturn = "Positionsnummer";
            else
                if (string.Compare(name, "PRODUCTNUMBER") == 0)
                    strReturn = "Produktnummer";
                else
                    if (string.Compare(name, "PRODUCTLABEL") == 0)
                        strReturn = "Produktbezeichnung";
                    else
                        if (string.Compare(name, "PRODUCTDESCRIPTION") == 0)
                            strReturn = "Produktbeschreibung";
                        else
                            if (string.Compare(name, "PRODUCTTYPE") == 0)
                                strReturn = "Produkttyp";
                            else
                                if (string.Compare(name, "AMOUNT") == 0)
                                    strReturn = "Menge";
                                else
                                    if (string.Compare(name, "UNITY") == 0)
                                        strReturn = "Einheit";
                                    else
                                        if (string.Compare(name, "SINGLEPRICENETTO") == 0)
                                            strReturn = "Einzelpreis netto";
                                        else
                                            if (string.Compare(name, "TOTALPRICENETTO") == 0)
                                                strReturn = "Gesamtpreis netto";
                                            else
                                                if (string.Compare(name, "TOTALPRICEBRUTTO") == 0)
                                                    strReturn = "Gesamtpreis brutto";
                                                else
                                                    if (string.Compare(name, "TAXRATE") == 0)
                                                        strReturn = "Steuersatz";
                                                    else
                                                        if (string.Compare(name, "TAX") == 0)
                                                            strReturn = "Steuer";
                                                        else
                                                            if (string.Compare(name, "PICTURE") == 0)
                                                                strReturn = "Pfad zum Bild";

            // Like the other maps, this returns the caption of the first exact match or the
            // unchanged input, so "UNITY" gives "Einheit" and "unity" stays "unity".
            return strReturn;
        }


    }
}
