/*
 * Holds four public DataTables for sender, customer, project and project positions, plus a private
 * working table and a print object that are created with each instance. GetEmptyPrintObject hands
 * out a DataSet copied from that print object rather than the object itself. Dispose releases the
 * print object and every table, setting each field to null.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.BusinessEntities
{
    public class PrintAuftragBE : IDisposable
    {
        #region public variablen 

        public DataTable dtAbsender;
        public DataTable dtCustomer;
        public DataTable dtProjekt;
        public DataTable dtProjektPosition;

        #region IDisposable Members

        /// <summary>
        /// Suppressing finalization is safe here because the managed members have just been
        /// released.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing is false, as from the finalizer, nothing is touched, since other managed
        /// objects may already be finalized. Nulling each field makes a repeated Dispose skip it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_PrintObject != null)
                {
                    this._PrintObject.Dispose();
                    this._PrintObject = null;
                }

                if (dtAbsender != null)
                {
                    this.dtAbsender.Dispose();
                    this.dtAbsender = null;
                }

                if (dtCustomer != null)
                {
                    this.dtCustomer.Dispose();
                    this.dtCustomer = null;
                }

                if (dtProjekt != null)
                {
                    this.dtProjekt.Dispose();
                    this.dtProjekt = null;
                }

                if (dtProjektPosition != null)
                {
                    this.dtProjektPosition.Dispose();
                    this.dtProjektPosition = null;
                }

                if (dtAbsenderTemp != null)
                {
                    this.dtAbsenderTemp.Dispose();
                    this.dtAbsenderTemp = null;
                }
            }
        }

        ~PrintAuftragBE()
        {
            Dispose(false);
        }
        #endregion

        #endregion

        #region private variablen

        private PrintObjectAuftragAlles _PrintObject = new PrintObjectAuftragAlles();
        private SelectListDA m_SelectListDA = new SelectListDA();

        private DataTable dtAbsenderTemp = new DataTable();

        #endregion

        #region constructors
        /// <summary>
        /// blDesignModus is not used; the field initializers have already run before this body.
        /// </summary>
        public PrintAuftragBE(bool blDesignModus): base()
        {
        }
        #endregion

        #region public functions

        public DataSet GetEmptyPrintObject()
        {
            // Callers receive a copy, so changes they make do not reach _PrintObject.
            return _PrintObject.Copy();
        }   
        #endregion
    }
}
