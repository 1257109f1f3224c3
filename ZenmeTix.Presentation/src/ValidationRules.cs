using System;
using System.Windows.Forms;

namespace ZenmeTix.Presentation
{
    #region IsValidDoubleAndGreaterZero Class
    /// <summary>
    /// Tractament de les validacions de tipus numeric i positius
    /// </summary>
    public class IsValidDoubleAndGreaterZero : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsValidDoubleAndGreaterZero()
            : base()
        {
        }
        public IsValidDoubleAndGreaterZero(string name)
            : base(name)
        {
        }


        /// <summary>
        /// Tractament de les validacions de tipus numeric i positius
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            double res;
            // Null and DBNull are rejected first, so value.ToString() is never reached with null.
            // Both bounds are exclusive: 0 and 999999999 fail, while 0.01 and 999999998.99 pass.
            // "NaN" parses but fails res > 0, and infinity fails the upper bound. The decimal
            // separator follows the current culture.
            if (!(value == null || value == System.DBNull.Value))
                if (Double.TryParse(value.ToString(), out res) && res > 0 && res < 999999999)
                    return true;
                else
                    return false;
            else
                return false;
        }
    }
    #endregion

    #region IsValidDouble Class
    /// <summary>
    /// Tractament de les validacions de tipus numeric
    /// </summary>
    public class IsValidDouble : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsValidDouble()
            : base()
        {
        }
        public IsValidDouble(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de tipus numeric
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            double res;
            // Any text Double.TryParse accepts in the current culture passes, with no range limit.
            // Null and DBNull fail, so this rule also makes the field required.
            if (!(value == null || value == System.DBNull.Value))
                return Double.TryParse(value.ToString(), out res);
            else
                return false;
        }
    }
    #endregion

    #region IsValidInt Class
    /// <summary>
    /// Tractament de les validacions de tipus numeric sencer
    /// </summary>
    public class IsValidInt : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsValidInt()
            : base()
        {
        }
        public IsValidInt(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de tipus numeric sencer
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            int res;
            // Only whole numbers inside the Int32 range pass. "12.0" and "2147483648" both fail.
            // Null and DBNull fail too, so an empty field is rejected.
            if (!(value == null || value == System.DBNull.Value))
                return Int32.TryParse(value.ToString(), out res);
            else
                return false;
        }
    }
    #endregion

    #region IsValidDateTime Class
    /// <summary>
    /// Tractament de les validacions de tipus dataTime
    /// </summary>
    public class IsValidDateTime : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsValidDateTime()
            : base()
        {
        }
        public IsValidDateTime(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de tipus dataTime
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            DateTime res;
            // Accepted date formats follow the current culture, so the same text can parse
            // differently, or fail, under other regional settings. Null and DBNull fail.
            if (!(value == null || value == System.DBNull.Value))
                return DateTime.TryParse(value.ToString(), out res);
            else
                return false;
        }
    }
    #endregion

    #region MaxLengthRule Class

    /// <summary>
    /// Tractament de les validacions de Màxima Longitud 11 caracters
    /// </summary>
    public class MaxLengthRuleDouble : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public MaxLengthRuleDouble()
            : base()
        {
        }
        public MaxLengthRuleDouble(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Màxima Longitud 11 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Unlike the type rules, a null or DBNull value passes here. This rule only limits
            // length, so an empty optional field stays valid. Whether the field is required is
            // left to IsNotEmpty or the IsNotEmptyAndMaxLength rules.
            if (!(value == null || value == System.DBNull.Value))
            {
                // For a numeric value, the length counted is that of its current-culture text,
                // sign and separator included. For example, -1234567.89 has 11 characters and
                // passes, while 12345678.901 has 12 and fails.
                string s = Convert.ToString(value);
                return (s.Length <= 11);
            }
            else
                return true;
        }
    }
    #endregion

    #region MaxLengthRule10 Class

    /// <summary>
    /// Tractament de les validacions de Màxima Longitud 10 caracters
    /// </summary>
    public class MaxLengthRule10 : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public MaxLengthRule10()
            : base()
        {
        }
        public MaxLengthRule10(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Màxima Longitud 10 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Null and DBNull pass, as in the other max-length rules. Ten characters are accepted;
            // eleven are not.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length <= 10);
            }
            else
                return true;
        }
    }
    #endregion
    #region MaxLengthRule50 Class

    /// <summary>
    /// Tractament de les validacions de Màxima Longitud 50 caracters
    /// </summary>
    public class MaxLengthRule50 : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public MaxLengthRule50()
            : base()
        {
        }
        public MaxLengthRule50(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Màxima Longitud 50 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Null and DBNull pass; up to 50 characters are accepted, including an empty string.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length <= 50);
            }
            else
                return true;
        }
    }
    #endregion
    #region MaxLengthRule255 Class

    /// <summary>
    /// Tractament de les validacions de Màxima Longitud 255 caracters
    /// </summary>
    public class MaxLengthRule255 : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public MaxLengthRule255()
            : base()
        {
        }
        public MaxLengthRule255(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Màxima Longitud 255 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Null and DBNull pass; up to 255 characters are accepted, including an empty string.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length <= 255);
            }
            else
                return true;
        }
    }
    #endregion

    #region IsNotEmpty Class

    /// <summary>
    /// Tractament de les validacions de Camps Obligatoris
    /// </summary>
    public class IsNotEmpty : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsNotEmpty()
            : base()
        {
        }
        public IsNotEmpty(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Camps Obligatoris
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Null and DBNull fail. Any other value counts as filled once its text has at least
            // one character, so a string of spaces passes.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length > 0);
            }
            else
                return false;
        }
    }
    #endregion
    #region IsNotEmptyAndMaxLength10 Class

    /// <summary>
    /// Tractament de les validacions de Camps Obligatoris i Màxima Longitud 10 caracters
    /// </summary>
    public class IsNotEmptyAndMaxLength10 : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsNotEmptyAndMaxLength10()
            : base()
        {
        }
        public IsNotEmptyAndMaxLength10(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Camps Obligatoris i Màxima Longitud 10 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Both limits apply to the same text. An empty string fails as missing and 11
            // characters fail as too long; null and DBNull fail as well.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length > 0 && s.Length <= 10);
            }
            else
                return false;
        }
    }
    #endregion
    #region IsNotEmptyAndMaxLength50 Class

    /// <summary>
    /// Tractament de les validacions de Camps Obligatoris i Màxima Longitud 50 caracters
    /// </summary>
    public class IsNotEmptyAndMaxLength50 : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsNotEmptyAndMaxLength50()
            : base()
        {
        }
        public IsNotEmptyAndMaxLength50(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Camps Obligatoris i Màxima Longitud 50 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Same as the 10-character rule with a limit of 50: 1 to 50 characters pass, while
            // empty, null and DBNull fail.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length > 0 && s.Length <= 50);
            }
            else
                return false;
        }
    }
    #endregion
    #region IsNotEmptyAndMaxLength255 Class

    /// <summary>
    /// Tractament de les validacions de Camps Obligatoris i Màxima Longitud 255 caracters
    /// </summary>
    public class IsNotEmptyAndMaxLength255 : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        public IsNotEmptyAndMaxLength255()
            : base()
        {
        }
        public IsNotEmptyAndMaxLength255(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Tractament de les validacions de Camps Obligatoris i Màxima Longitud 255 caracters
        /// </summary>
        /// <param name="control">Control, (no s'utilitza, però cal per a implementar el mètode)</param>
        /// <param name="value">Valor a validar</param>
        /// <returns>cert si la validació és correcte</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Same as the 10-character rule with a limit of 255: 1 to 255 characters pass, while
            // empty, null and DBNull fail.
            if (!(value == null || value == System.DBNull.Value))
            {
                string s = Convert.ToString(value);
                return (s.Length > 0 && s.Length <= 255);
            }
            else
                return false;
        }
    }
    #endregion
}
