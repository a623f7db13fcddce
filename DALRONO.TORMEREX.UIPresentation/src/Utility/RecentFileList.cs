/*
 * Keeps a most-recent-first list of at most ten design files, serialized as XML to a file in the
 * app-settings folder. InsertFile is static, so any code can record a file without a menu
 * instance. Every read goes back to disk through Load: the RecentFiles property and the menu fill
 * both do this, so changes from InsertFile show up the next time the submenu opens. Choosing an
 * entry raises the static MenuClick event with that entry's stored content.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace DALRONO.TORMEREX.UIPresentation.Utility
{
    /// <summary>
    /// The recently opened and saved designs, newest first, kept in RecentFiles.xml in the
    /// app-settings folder. As a menu item it lists them and raises MenuClick for the one chosen.
    /// </summary>
    public class RecentFileList : MenuItem
    {
        private const int MaxNumberOfFiles = 10;
        private const string RecentFilesFileName = "RecentFiles.xml";

        public class RecentFileContent
        {
            public string FilePath { get; set; }

            public string DesignType { get; set; }

            public DesignPresets Presets { get; set; }

            /// <summary>The design's name: the file name without its extension.</summary>
            [XmlIgnore]
            public string DisplayPath
            {
                get { return Path.GetFileNameWithoutExtension(FilePath); }
            }
        }

        public class MenuClickEventArgs : EventArgs
        {
            public RecentFileContent FileContent { get; set; }
        }

        /// <summary>
        /// The event is static, so one subscriber hears clicks from every RecentFileList instance.
        /// The sender is the list that was clicked.
        /// </summary>
        public static event EventHandler<MenuClickEventArgs> MenuClick;

        public RecentFileList()
        {
            SubmenuOpened += (s, e) => Fill();
            // This placeholder child makes the item open as a submenu, so SubmenuOpened fires.
            // Fill then replaces it with the real entries.
            Items.Add(new Separator());
        }

        public List<RecentFileContent> RecentFiles
        {
            // Each get reads the XML file again and returns a new list.
            get { return Load(); }
        }

        /// <summary>Puts the file at the top of the list, dropping an older entry of the same path.</summary>
        public static void InsertFile(RecentFileContent fileContent)
        {
            try
            {
                List<RecentFileContent> files = Load();
                // Paths are compared without regard to case, so "C:\A.dsn" replaces an entry for
                // "c:\a.dsn".
                files.RemoveAll(f => string.Equals(f.FilePath, fileContent.FilePath, StringComparison.OrdinalIgnoreCase));
                files.Insert(0, fileContent);
                using (StreamWriter writer = new StreamWriter(FileName))
                {
                    // The list is cut after the first ten entries, so inserting an eleventh file
                    // drops the oldest one.
                    new XmlSerializer(typeof(List<RecentFileContent>)).Serialize(writer, files.Take(MaxNumberOfFiles).ToList());
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while saving the recent files list", LogType.Error, ex);
            }
        }

        private static string FileName
        {
            // If the settings folder is null, the bare file name is used, which resolves against
            // the current working directory.
            get { return Path.Combine(Globals.Default.AppSettingsFolderPath ?? string.Empty, RecentFilesFileName); }
        }

        private static List<RecentFileContent> Load()
        {
            try
            {
                if (File.Exists(FileName))
                {
                    using (StreamReader reader = new StreamReader(FileName))
                    {
                        return (List<RecentFileContent>)new XmlSerializer(typeof(List<RecentFileContent>)).Deserialize(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while reading the recent files list", LogType.Error, ex);
            }
            // A missing file, or one that fails to read or deserialize, yields an empty list
            // rather than an exception.
            return new List<RecentFileContent>();
        }

        private void Fill()
        {
            Items.Clear();
            int number = 1;
            foreach (RecentFileContent fileContent in Load())
            {
                // The underscore marks the next character as the access key, so the first entries
                // can be chosen with keys 1 to 9. The Tag carries the entry for the click handler.
                MenuItem item = new MenuItem { Header = "_" + number++ + " " + fileContent.FilePath, Tag = fileContent };
                // The handler reads the entry back from the clicked item's Tag instead of
                // capturing the loop variable.
                item.Click += (s, e) => MenuClick?.Invoke(this, new MenuClickEventArgs { FileContent = (RecentFileContent)((MenuItem)s).Tag });
                Items.Add(item);
            }
            IsEnabled = true;
        }
    }
}
