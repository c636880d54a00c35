namespace Com.HP.App.BraraTia
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;

    public static class OSUtils
    {
        /// <summary>
        /// Adds a rule for everyone to the folder's access list, inherited by the folders and files
        /// in it. Where the platform has no access lists (Mono throws), the failure is logged and
        /// the folder keeps its permissions.
        /// </summary>
        public static void AddDirectorySecurity(string path, FileSystemRights rights, AccessControlType type)
        {
            try
            {
                DirectorySecurity security = Directory.GetAccessControl(path);
                security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), rights,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, type));
                Directory.SetAccessControl(path, security);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("AddDirectorySecurity: setting access rights on " + path + " failed: " + ex.Message);
            }
        }
    }
}
