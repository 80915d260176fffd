using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using KeyingToolUtilities;
using RenmeNix;

namespace SelectBatch
{
    /// <summary>
    /// Introducing this class to persist all history related data for TextEditBoxHistory
    /// </summary>
    public class UserDictionary
    {
        #region Member variables
        // Saving the edit box history
        SerializableDictionary<string, string> _records;

        // Path to the xml file storing the dictionary
        private readonly string _dictionaryPath;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <exception cref="NullParameterException">This exception is raised when the path is null or empty</exception>
        public UserDictionary() :
            this(Path.Combine(clsOBTETORDirectories.AppPath, "userdictionary.xml"))
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <exception cref="NullParameterException">This exception is raised when the path is null or empty</exception>
        public UserDictionary(string path)
        {
            _dictionaryPath = path;
            // The file is read, or created, as soon as the object is built, so a bad path fails
            // here.
            GetOrCreateUserDictionary();
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Getting or setting the value of a user dictionary.
        /// </summary>
        /// <param name="key"> Key of the user dictionary. </param>
        /// <returns> Value associated with a keys </returns>
        public string this[string key]
        {
            get
            {
                return _records[key];
            }
            set
            {
                // The in-memory value changes before the file is written. If the write throws,
                // memory and file disagree.
                _records[key] = value;
                SerializeChanges();
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// checks to see if a value can be set and does so if it is possible
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public bool TrySetValue(string key, string value)
        {
            try
            {
                // TrySetValue returns false for any failure, including a failed write. In that
                // case the in-memory value may already have changed.
                this[key] = value;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Add a value associated with a key.
        /// </summary>
        /// <param name="key"> Key of the user dictionary. </param>
        /// <param name="value"> Value associated with a keys </param>
        public void Add(string key, string value)
        {
            // Nothing is written if Add throws.
            _records.Add(key, value);
            SerializeChanges();
        }

        /// <summary>
        /// Checking if a key exists in the dictionary
        /// </summary>
        /// <param name="key"> Key of the user dictionary. </param>
        /// <returns>true/false</returns>
        public bool ContainsKey(string key)
        {
            return _records.ContainsKey(key);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Serialize the changes in the XML file.
        /// </summary>
        private void SerializeChanges()
        {
            // File.Create truncates the existing file. A failure partway through serializing
            // leaves a partial file.
            using (FileStream fs = File.Create(_dictionaryPath))
            {
                XmlSerializer serializer = new XmlSerializer(_records.GetType());
                serializer.Serialize(fs, _records);
            }
        }

        /// <summary>
        /// Creating a new user dictionary if it doesnt exist else reading the 
        /// existing one.
        /// </summary>
        void GetOrCreateUserDictionary()
        {
            // Null and empty paths both throw, each with its own message.
            if (_dictionaryPath == null)
            {
                throw new NullParameterException("Dictionary path must not be empty!!!");
            }

            // An empty dictionary is in place before the read, so a failed deserialize leaves it
            // empty rather than null.
            _records = new SerializableDictionary<string, string>();

            if (string.IsNullOrEmpty(_dictionaryPath))
            {
                throw new NullParameterException("UserDictionary path must not be empty!");
            }

            XmlSerializer serializer = new XmlSerializer(_records.GetType());
            if (!File.Exists(_dictionaryPath))
            {
                using (FileStream stream = File.Create(_dictionaryPath))
                {
                    if (_records == null)
                    {
                        _records = new SerializableDictionary<string, string>();
                    }
                    serializer.Serialize(stream, _records);
                    stream.Close();
                }
                // This runs only when the file was just created.
                MainForm.MakeFileWritable(_dictionaryPath);
            }
            else
            {
                // Read xml contents into _records.
                using (FileStream fs = File.OpenRead(_dictionaryPath))
                {
                    try
                    {
                        // Corrupt or unreadable XML is swallowed and the dictionary stays empty.
                        // The next save overwrites the old file, and its previous contents are
                        // lost.
                        _records = (SerializableDictionary<string, string>)serializer.Deserialize(fs);
                    }
                    catch (Exception)
                    {
                        // do not throw exception;
                        // failsafe to create a valid dictionary
                    }
                }
            }
        }

        #endregion Private Methods

    }
}
