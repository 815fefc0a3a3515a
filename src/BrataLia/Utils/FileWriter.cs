using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using BrataLia.Models;
using BrataLia.Services.Configuration;

namespace BrataLia.Utils
{
    /// <summary>
    /// Helper class to write objects to json or xml
    /// formatted output files.
    /// </summary>
    public class FileWriter
    {
        /// <summary>
        /// Path of the single output file; every write replaces its whole contents.
        /// </summary>
        private readonly string _fileName;

        // Win32 error codes for "the file is held by another process"; the next
        // write is expected to land once the file frees.
        private const int ErrorSharingViolation = 32;
        private const int ErrorLockViolation = 33;

        public FileWriter(string fileName)
        {
            _fileName = fileName;
        }

        private static ISettingsService _settings =>
            ServiceLocator.ServiceProvider?.GetService<ISettingsService>();

        private void LogWriteFailure(Exception ex)
        {
            // An IOException carries the Win32 error code in the low 16 bits of its HResult. Only
            // sharing and lock violations are logged as warnings; everything else is an error with
            // the exception.
            if (ex is IOException && ((ex.HResult & 0xFFFF) == ErrorSharingViolation || (ex.HResult & 0xFFFF) == ErrorLockViolation))
            {
                _statsLogger.Warn($"'{_fileName}' is locked by another process; will retry on the next write - {ex.Message}");
            }
            else
            {
                _statsLogger.Error($"Failed to write to file '{_fileName}'", ex);
            }
        }

        /// <summary>
        /// Create and write data to a json or xml file
        /// it will create its own thread to do it will not block operations
        /// </summary>
        /// <param name="dataObject">the object to write data to the file</param>
        /// <param name="rootElement">The tag to use when nodes are used as the root element</param>
        /// <param name="settings">A customizable json serializer setting used when writing to file</param>
        public void WriteFile(object dataObject, string rootElement = null, JsonSerializerSettings settings = null)
        {
            // Returns at once and writes on a thread-pool task, so failures are only logged. Two
            // calls close together can overlap on the same file and log the lock warning. Output
            // types other than JSON and XML write nothing.
            if (_settings.OutputFileType == OutputTypes.JSON)
            {
                Task.Run(() => WriteJsonFile(dataObject, settings));
            }
            else if (_settings.OutputFileType == OutputTypes.XML)
            {
                Task.Run(() => WriteXmlFile(dataObject, rootElement, settings));
            }
        }

        private void EnsureOutputDirectoryExists()
        {
            var output_directory = Path.GetDirectoryName(_fileName);
            // A bare file name has no directory part, and Directory.CreateDirectory rejects an
            // empty path.
            if (!string.IsNullOrEmpty(output_directory))
            {
                Directory.CreateDirectory(output_directory);
            }
        }

        /// <summary>
        /// Write the contents of an object to a json formatted file
        /// </summary>
        /// <param name="dataObject">the object to use to create the json formatted file</param>
        /// <param name="customSettings">A customizable json serializer setting</param>
        public void WriteJsonFile(object dataObject, JsonSerializerSettings customSettings = null)
        {
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Formatting = Formatting.Indented;
                // Custom settings replace the defaults entirely, so indented output applies only
                // when the caller sets it too.
                if (customSettings != null)
                {
                    settings = customSettings;
                }

                var json_text = JsonConvert.SerializeObject(dataObject, settings);

                EnsureOutputDirectoryExists();

                _statsLogger.Debug($"Starting to write \'{_fileName}\' {_settings.OutputFileType} file contents");
                File.WriteAllText(_fileName, json_text);
                _statsLogger.Debug($"Finished writing \'{_fileName}\' {_settings.OutputFileType} file contents");
            }
            catch (Exception ex)
            {
                LogWriteFailure(ex);
            }
        }

        /// <summary>
        /// Write the contents of an object to a xml formatted file
        /// </summary>
        /// <param name="dataObject">the object to use to create the xml formatted file</param>
        /// <param name="rootElement">The tag to use when nodes are used as the root element</param>
        /// <param name="customSettings">A customizable json serializer setting</param>
        public void WriteXmlFile(object dataObject, string rootElement, JsonSerializerSettings customSettings = null)
        {
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Formatting = Formatting.Indented;
                if (customSettings != null)
                {
                    settings = customSettings;
                }

                //read the RAW json then swap out characters effecting valid xml element tags and names
                var doc = JsonConvert.DeserializeXNode(JsonConvert.SerializeObject(dataObject, settings), rootElement);
                // DeserializeXNode needs rootElement when the JSON has more than one top-level
                // property, since XML allows a single root.
                if (doc != null)
                {
                    // Characters not valid in XML names are encoded as _xHHHH_. Each run of codes
                    // collapses to one underscore, so "Max Shot Distance (2D)" becomes
                    // "Max_Shot_Distance_2D_". Codes containing hex letters do not match. The
                    // replace also runs over values.
                    var xml_text = Regex.Replace(doc.ToString(), @"(_x[0-9]+_)+", "_");

                    EnsureOutputDirectoryExists();

                    _statsLogger.Debug($"Starting to write \'{_fileName}\' {_settings.OutputFileType} file contents");
                    File.WriteAllText(_fileName, xml_text);
                    _statsLogger.Debug($"Finished writing \'{_fileName}\' {_settings.OutputFileType} file contents");
                }
            }
            catch (Exception ex)
            {
                LogWriteFailure(ex);
            }
        }

        private static readonly ILog _statsLogger = LogManager.GetLogger("Stats");
    }
}
