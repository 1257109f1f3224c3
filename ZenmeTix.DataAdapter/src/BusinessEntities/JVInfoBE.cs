/*
 * Holds one lazily created shared instance with three string values and two integer values, each
 * behind a plain get/set property. The first read of the static Create property builds the object,
 * and every later read returns that same object. Values set through one caller are therefore seen
 * by every other caller that goes through Create.
 */
namespace ZenmeTix.BusinessEntities
{
    public class JVInfoBE
    {

        #region Declaration Section

        /// <summary>
        /// Stays null until the first read of Create and is never cleared afterwards.
        /// </summary>
        private static JVInfoBE m_JVInfoBE;

        private string m_strField1;
        private string m_strField2;
        private int m_intField3;
        private int m_intField4;
        private string m_strField5;

        #endregion

        #region Public Section

        public static JVInfoBE Create
        {
            get
            {
                // Only the first read takes this branch; afterwards the stored instance is
                // returned as is, with whatever field values earlier callers left on it.
                if (m_JVInfoBE == null)
                {
                    m_JVInfoBE = new JVInfoBE();
                }
                return m_JVInfoBE;
            }
        }

        public string FIELD1
        {
            get { return m_strField1; }
            set { m_strField1 = value; }
        }

        public string FIELD2
        {
            get { return m_strField2; }
            set { m_strField2 = value; }
        }

        public int FIELD3
        {
            get { return m_intField3; }
            set { m_intField3 = value; }
        }

        public int FIELD4
        {
            get { return m_intField4; }
            set { m_intField4 = value; }
        }
        
        public string FIELD5
        {
            get { return m_strField5; }
            set { m_strField5 = value; }
        }

        #endregion
    }
}
