/*
 * Holds one row of the SelectLists table as plain get/set properties over private fields;
 * SelectListDA fills it from a DataRow and reads it back when inserting or updating.
 */
namespace ZenmeTix.BusinessEntities
{
    public class SelectListBE
    {
        private int _SELID;
        private string _AREAID;
        private string _TEXT;
        private string _VALUE1;
        private string _VALUE2;
        private string _NOTE;
        private string _TEXT2;
        private string _TEXT3;
        private string _TEXT4;
        private string _TEXT5;
        /// <summary>
        /// SELID stays 0 in a new object and the string fields stay null until set, while a load
        /// through SelectListDA turns NULL columns into empty strings.
        /// </summary>
        public int SELID { get => this._SELID; set => this._SELID = value; }
        public string AREAID { get => this._AREAID; set => this._AREAID = value; }
        public string TEXT { get => this._TEXT; set => this._TEXT = value; }
        public string VALUE1 { get => this._VALUE1; set => this._VALUE1 = value; }
        public string VALUE2 { get => this._VALUE2; set => this._VALUE2 = value; }
        public string NOTE { get => this._NOTE; set => this._NOTE = value; }
        public string TEXT2 { get => this._TEXT2; set => this._TEXT2 = value; }
        public string TEXT3 { get => this._TEXT3; set => this._TEXT3 = value; }
        public string TEXT4 { get => this._TEXT4; set => this._TEXT4 = value; }
        public string TEXT5 { get => this._TEXT5; set => this._TEXT5 = value; }
    }
}
