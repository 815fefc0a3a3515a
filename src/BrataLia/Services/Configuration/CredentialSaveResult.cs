using System;

namespace BrataLia.Services.Configuration
{
    /// <summary>
    /// Result of trying to write the test credentials block to BrataLia.ini.
    ///
    /// The distinction matters because every failure mode was previously being reported to the
    /// user as "file not found", which sent people hunting for a file that actually did exist.
    /// </summary>
    public class CredentialSaveResult
    {
        private CredentialSaveResult(string filePath, string label, Exception error)
        {
            FilePath = filePath;
            Label = label;
            Error = error;
        }

        /// <summary>
        /// Success is defined solely by the absence of an error, so Ok never carries one and Failed
        /// should always be given one.
        /// </summary>
        public bool Succeeded => Error == null;
        public string FilePath { get; }
        public string Label { get; }
        public Exception Error { get; }

        public static CredentialSaveResult Ok(string filePath, string label = null)
        {
            return new CredentialSaveResult(filePath, label, null);
        }

        public static CredentialSaveResult Failed(string filePath, Exception error, string label = null)
        {
            return new CredentialSaveResult(filePath, label, error);
        }

        /// <summary>A user-facing explanation of why the save failed.</summary>
        public string Describe()
        {
            // Returns empty on success so callers can show the text unconditionally.
            if (Succeeded)
            {
                return string.Empty;
            }

            // UnauthorizedAccessException on an existing file means the file is present and
            // readable but the account cannot write to it - almost always because the config
            // was installed by the installer or an administrator under a different account.
            string cause = Error is UnauthorizedAccessException
                ? " The file was most likely created by the installer or by an administrator, so this account is not allowed to overwrite it."
                : string.Empty;

            // With a label, the text reads "Label (path)"; otherwise just the path, followed by a
            // blank line, the exception message and any likely cause.
            string whatFailed = string.IsNullOrEmpty(Label) ? FilePath : Label + " (" + FilePath + ")";
            return whatFailed + Environment.NewLine + Environment.NewLine + Error.Message + cause;
        }
    }
}
