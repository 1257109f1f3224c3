/*
 * Plain data holders. ReportBE carries a report's ID, name strings, numeric group, subgroup and
 * type codes, and a description. SystemSettingsBE wraps one nested SettingsGenerell object holding
 * update-check, skin, window placement and delete-warning values. Neither class reads or writes
 * storage, and each property is a bare get/set over its own private field with no checks. Strings
 * therefore stay null and ints zero until a caller sets them.
 */
using System;
namespace ZenmeTix.BusinessEntities
{
  public class ReportBE
  {
    private string _reportID;
    private string _reportName;
    private string _report;
    private string _reportEN;
    private int _reportGroup;
    private int _reportSubGroup;
    private int _reportType;
    private string _reportDescription;

    public string REPORTID
    {
      get { return _reportID; }
      set { _reportID = value; }
    }

    public string REPORTNAME
    {
      get { return _reportName; }
      set { _reportName = value; }
    }

    public string REPORT
    {
      get { return _report; }
      set { _report = value; }
    }

    /// <summary>
    /// REPORT_EN is stored apart from REPORT, and nothing here keeps the two in step, so callers
    /// set each one separately.
    /// </summary>
    public string REPORT_EN
    {
      get { return _reportEN; }
      set { _reportEN = value; }
    }

    public int REPORTGROUP
    {
      get { return _reportGroup; }
      set { _reportGroup = value; }
    }

    public int REPORTSUBGROUP
    {
      get { return _reportSubGroup; }
      set { _reportSubGroup = value; }
    }

    public int REPORTTYPE
    {
      get { return _reportType; }
      set { _reportType = value; }
    }

    public string REPORTDESCRIPTION
    {
      get { return _reportDescription; }
      set { _reportDescription = value; }
    }
  }

  public class SystemSettingsBE
  {
    private SettingsGenerell _setGenerell;

    /// <summary>
    /// Creates the nested settings object up front, so SetGenerell is non-null unless a caller
    /// later assigns null through its setter.
    /// </summary>
    public SystemSettingsBE()
    {
      SetGenerell = new SettingsGenerell();
    }

    public SystemSettingsBE.SettingsGenerell SetGenerell
    {
      get { return _setGenerell; }
      set { _setGenerell = value; }
    }

    public class SettingsGenerell
    {
      /// <summary>
      /// AutomaticUpdateCheck and WarnOnDelete are ints rather than bools, so the meaning of each
      /// value is decided by the code that reads them.
      /// </summary>
      private int _AutomaticUpdateCheck;
      public int AutomaticUpdateCheck
      {
        get { return _AutomaticUpdateCheck; }
        set { _AutomaticUpdateCheck = value; }
      }

      private int _UpdateCheckDayIntervall;
      public int UpdateCheckDayIntervall
      {
        get { return _UpdateCheckDayIntervall; }
        set { _UpdateCheckDayIntervall = value; }
      }

      private string _LetzterSkin;
      public string LetzterSkin
      {
        get { return _LetzterSkin; }
        set { _LetzterSkin = value; }
      }

      /// <summary>
      /// LocationX/Y, SizeWidth/Height and WindowState are plain ints with no range checks, so any
      /// value a caller stores comes back unchanged.
      /// </summary>
      private int _LocationX;
      public int LocationX
      {
        get { return _LocationX; }
        set { _LocationX = value; }
      }

      private int _LocationY;
      public int LocationY
      {
        get { return _LocationY; }
        set { _LocationY = value; }
      }

      private int _SizeWidth;
      public int SizeWidth
      {
        get { return _SizeWidth; }
        set { _SizeWidth = value; }
      }

      private int _SizeHeight;
      public int SizeHeight
      {
        get { return _SizeHeight; }
        set { _SizeHeight = value; }
      }

      private int _WindowState;
      public int WindowState
      {
        get { return _WindowState; }
        set { _WindowState = value; }
      }

      private int _WarnOnDelete;
      public int WarnOnDelete
      {
        get { return _WarnOnDelete; }
        set { _WarnOnDelete = value; }
      }

      /// <summary>
      /// A DateTime field defaults to DateTime.MinValue, so this reads as MinValue until a caller
      /// assigns a time.
      /// </summary>
      private DateTime _LastUpdateCheck;
      public DateTime LastUpdateCheck
      {
        get { return _LastUpdateCheck; }
        set { _LastUpdateCheck = value; }
      }
    }
  }
}
