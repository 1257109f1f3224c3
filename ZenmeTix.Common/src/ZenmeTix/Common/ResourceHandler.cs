using System;
using System.Text;
using System.Resources;
using System.Reflection;
using ZenmeTix.Common;

namespace ZenmeTix.Common
{
    /// <summary>
    /// Used to pull out various resources used in the application
    /// </summary>
    public class ResourceHandler
    {
        #region "Variables"
        /// <summary>
        /// Replaced on each call to GetResourceManager.
        /// </summary>
        private ResourceManager rmStrings;
        private ResourceManager rmMessages;
        #endregion

        #region "Construction"
        /// <summary>
        /// Constructor, Each resource handler should be used to pull out
        /// resources from the calling assembly only
        /// </summary>
        /// <param name="callingType">Pass the type of the calling class</param>
        /// <param name="resourceNamespace">Pass the name of the base namespace
        /// of the calling assembly. EX: Common, Access etc.</param>
        public ResourceHandler(Type callingType, string resourceNamespace)
        {
            GetResourceManager(callingType, resourceNamespace);
        }

        /// <summary>
        /// Handles gettings the resource manager for each resource file.
        /// </summary>
        public void GetResourceManager(Type callingType, string resourceNamespace)
        {
            // Only the calling type's own assembly is searched.
            Assembly theAssembly = callingType.Assembly;

            // The base name must equal the embedded resource's full name. For example,
            // resourceNamespace "Common" gives "Common.Strings". A wrong name is not caught here;
            // MissingManifestResourceException appears on the first lookup instead.
            rmStrings = new ResourceManager(resourceNamespace + ".Strings", theAssembly);
            rmMessages = new ResourceManager(resourceNamespace + ".Messages", theAssembly);
        }
        #endregion

        #region "Public Methods"
        /// <summary>
        /// To return a string from the calling assembly
        /// </summary>
        public string GetString(string resourceName)
        {

            // The value is chosen by the thread's CurrentUICulture, falling back to neutral
            // resources.
            string strRtn = rmStrings.GetString(resourceName);

            // An empty value counts as a missing key, so a resource left blank on purpose cannot
            // be returned. Both cases throw.
            if (strRtn != null && string.Compare(strRtn, "", false) != 0)
                return strRtn;
            else
                throw new Exception(string.Format("Resource '{0} not found",
                    resourceName));
        }

        /// <summary>
        /// To return a formatted string from the calling assembly
        /// </summary>
        public string GetString(string resourceName, params object[] args)
        {
            string strRtn = rmStrings.GetString(resourceName);

            // Formatting runs only after a successful lookup. A placeholder index beyond args
            // raises FormatException, not the not-found exception.
            if (strRtn != null && string.Compare(strRtn, "", false) != 0)
                return String.Format(strRtn, args);
            else
                throw new Exception(string.Format("Resource '{0} not found",
                    resourceName));
        }

        /// <summary>
        /// To return a message from the calling assembly
        /// </summary>
        public string GetMessage(string resourceName)
        {
            string strRtn = rmMessages.GetString(resourceName);

            if (strRtn != null && string.Compare(strRtn, "", false) != 0)
                return strRtn;
            else
                throw new Exception(string.Format("Resource '{0} not found",
                    resourceName));

        }
        /// <summary>
        /// To return a formatted message from the calling assembly
        /// </summary>
        public string GetMessage(string resourceName, params object[] args)
        {
            string strRtn = rmMessages.GetString(resourceName);

            if (strRtn != null && string.Compare(strRtn, "", false) != 0)
                return String.Format(strRtn, args);
            else
                throw new Exception(string.Format("Resource '{0} not found",
                    resourceName));
        }
        #endregion
    }
}
