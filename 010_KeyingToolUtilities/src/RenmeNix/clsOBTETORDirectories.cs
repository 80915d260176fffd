/*
 * Builds the folder paths the program uses for shared data under the common application data
 * folder, inside a KeyingTool subfolder named after Company. Most getters create their folder when
 * it is missing, so every call may touch the file system. Nested paths go through their parent
 * getters, so each level is created along the way. VirtualStoreAppPath, and ProjectPath with
 * createdir false, only look and never create.
 */
using System;

namespace RenmeNix
{
    public static class clsOBTETORDirectories
    {
        /// <summary>
        /// Folder name used in every path built here.
        /// </summary>
        static public string Company
        {
            get
            {
                return "Bravitec";
            }
        }

        static public string AppPath
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + Company + "\\" + "KeyingTool";

                // CreateDirectory also creates any missing parents, so the company and tool
                // folders appear together.
                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);

                return folder;
            }
        }

        static public string VirtualStoreAppPath
        {
            get
            {
                // Looks in the per-user VirtualStore copy of ProgramData and returns String.Empty
                // when that folder is absent, so callers must check for an empty result.
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + "\\" + @"VirtualStore\ProgramData" + "\\" + Company + "\\" + "KeyingTool";

                if (System.IO.Directory.Exists(folder))
                    return folder;
                else
                    return String.Empty;
            }
        }
        public static string FeedbackFolderPath(string username)
        {
            // username becomes a folder name as given; FeedbackRootPath creates the Feedbacks root
            // first.
            string folder = System.IO.Path.Combine(FeedbackRootPath, username);

            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);

            return folder;
        }

        static public string FeedbackRootPath
        {
            get
            {
                string folder = AppPath + "\\" + "Feedbacks";

                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);

                return folder;
            }
        }

        static public string ProjectRootPath
        {
            get
            {
                string folder = AppPath + "\\" + "Projects";

                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);

                return folder;
            }
        }

        static public string DictionaryPath
        {
            get
            {
                // Builds the same prefix as AppPath directly, giving AppPath\Dictionaries.
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + Company + "\\" + "KeyingTool" + "\\" + "Dictionaries";

                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);

                return folder;
            }
        }

        static public string HelpPath
        {
            get
            {
                string folder = AppPath + "\\" + "Help";

                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);

                return folder;
            }
        }

        static public string HtmlPath(string username)
        {
            // The language comes from application settings and falls back to "en" when missing or
            // empty; an empty username puts the language folder directly under HTML.
            string language = (string)KeyingToolUtilities.MainForm.Instance.AppSettings["ApplicationLanguage"];
            if (string.IsNullOrEmpty(language))
                language = "en";

            string AppHtmlpath = string.IsNullOrEmpty(username) ? AppPath + "\\" + "HTML" + "\\" + language :
                                                                   AppPath + "\\" + "HTML" + "\\" + username + "\\" + language;

            string AppCsspath = AppHtmlpath + "\\" + "css";
            string AppImagepath = AppHtmlpath + "\\" + "images";

            // The css and images subfolders are created only along with a new language folder; if
            // that folder already exists, they are not checked.
            if (!System.IO.Directory.Exists(AppHtmlpath))
            {
                System.IO.Directory.CreateDirectory(AppHtmlpath);
                System.IO.Directory.CreateDirectory(AppCsspath);
                System.IO.Directory.CreateDirectory(AppImagepath);
            }

            return AppHtmlpath;
        }

        static public string ProjectPath(string username, string prjid, bool createdir)
        {
            string folder = ProjectRootPath + "\\" + prjid + "\\" + username;

            if (!System.IO.Directory.Exists(folder))
            {
                if( createdir)
                    System.IO.Directory.CreateDirectory(folder);
            }

            return folder;
        }
        static public string ProjectPath(string username, string prjid)
        {
            return ProjectPath(username, prjid, true);
        }

        static public string ImagePath(string username, string prjid)
        {
            string folder = ProjectPath(username, prjid) + @"\Images";

            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);

            return folder;
        }

        /// <summary>
        /// Returns -1 when the batch folder is missing, otherwise the number of files directly
        /// inside it, so an empty batch gives 0. ImagePath creates the Images folder even when only
        /// counting.
        /// </summary>
        static public int GetImageCount(string username, string prjid, string batchId)
        {
            int count = -1;

            string path = ImagePath(username, prjid) + "\\" + batchId;
            if (System.IO.Directory.Exists(path))
            {
                string[] files = System.IO.Directory.GetFiles(path);
                count = files.Length;
            }
            return count;
        }

        static public string BatchesPath(string username, string prjid)
        {
            string folder = ProjectPath(username, prjid) + @"\Batches";

            if (!System.IO.Directory.Exists(folder))
                System.IO.Directory.CreateDirectory(folder);

            return folder;
        }
    }
}
