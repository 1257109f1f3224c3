/*
 * Attribute with one optional AlternateName string, allowed on any target and more than once per
 * target.
 */
using System;

namespace ZenmeTix.BusinessEntities
{
  [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
  public class Reportable : System.Attribute
  {
    private string _alternateName;
    public string AlternateName
    {
      get { return _alternateName; }
      set { _alternateName = value; }
    }
  }
}
