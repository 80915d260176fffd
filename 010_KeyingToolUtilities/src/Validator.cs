/*
 * Checks keyed field values against word lists loaded from XML dictionary files and against date,
 * year, age, name and ordering rules. LoadAuthority and LoadRelation parse a file, decrypting it
 * with Rijndael when a key is set, into shared hashtables keyed by the lowercased dictionary name.
 * The lookup methods load a dictionary on first use, so callers need not load it first. FindMatch
 * and FindMostRecent turn wildcard patterns into regular expressions and return newline-joined
 * hits. Recently used words are stored per dictionary in a binary file under TEMP, and a named
 * mutex guards every read and write of that file. The date, year and age checks parse strings with
 * a fixed en-US culture or a caller-supplied one and use none of the dictionary state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Threading;

using Microsoft.Win32;

namespace KeyingToolUtilities
{
  /// <summary>
  /// Owns a named mutex, so Dispose should be called. After Dispose the recently-used-word methods
  /// cannot wait on the mutex.
  /// </summary>
  public class Validator : System.IDisposable
  {

    // private variables
    
    private string m_DictionaryPath;
    /// <summary>
    /// Symmetric key for encrypted dictionary files. A null or empty key means the files are read
    /// as plain XML.
    /// </summary>
    private byte[] m_PrivateKey;
    /// <summary>
    /// IV passed with PrivateKey to the decryptor. It is read only when PrivateKey is non-empty.
    /// </summary>
    private byte[] m_CryptoInitVector;
    /// <summary>
    /// Maps a lowercased dictionary name to its words: a List&lt;string&gt; in list mode, a
    /// Hashtable of lowercased keys in fast lookup mode, or null when LoadRelation filled that
    /// name. LoadRelation also adds keys made of the dictionary name plus a lowercased B value,
    /// which IsInRelation tests.
    /// </summary>
    private Hashtable m_htSuperStrings = new Hashtable();
    /// <summary>
    /// Maps lowercased A value plus lowercased dictionary name (for example "parisplaces") to the
    /// list of trimmed B values read from that dictionary's Rel elements.
    /// </summary>
    private Hashtable m_htRelationMap = new Hashtable();
    /// <summary>
    /// Lowercased dictionary name to the version attribute of its Dictionary element, filled by
    /// both loaders.
    /// </summary>
    private Hashtable m_htDictionaryVersions = new Hashtable();
    /// <summary>
    /// Cap on stored recent words per dictionary. AddRecentlyUsedWord trims each list to this
    /// length.
    /// </summary>
    public const int MaxMostRecent = 20;
    /// <summary>
    /// File name joined to the TEMP environment folder to form the recent-words store.
    /// </summary>
    public const string MruFileName = "vcmru.bin";
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Named and created unowned, so every Validator in every process on the machine that uses this
    /// name serializes access to the recent-words file.
    /// </summary>
    private Mutex m_mtxSharedResource = new Mutex(false, "MtxFrequentlyUsedWords");
    /// <summary>
    /// Culture for lowercasing keys, date parsing and comparers. The constructor sets it again, so
    /// instances always use en-US.
    /// </summary>
    private string m_sCulture = "en-US";
    /// <summary>
    /// Source of the localized message formats ("NullParam", "InvalidAge" and others) used in
    /// thrown exceptions.
    /// </summary>
    private System.Resources.ResourceManager m_Rm = new System.Resources.ResourceManager("Validator.Strings", System.Reflection.Assembly.GetExecutingAssembly());
    private CultureInfo m_formatProvider;
    /// <summary>
    /// Lowercased dictionary name to a boxed bool telling whether m_htSuperStrings holds a
    /// Hashtable (true) or a List&lt;string&gt; (false). Lookups cast this entry directly, so a
    /// dictionary must have passed through LoadAuthority before they read it.
    /// </summary>
    private Hashtable m_bFastLookupModes = new Hashtable();

    #region Properties
    /// <summary>
    /// Folder holding the dictionary files. When null or empty, the loaders and IsValidDictionaries
    /// read the folder from the registry instead.
    /// </summary>
    public string DictionaryPath
    {
      get { return m_DictionaryPath; }
      set { m_DictionaryPath = value; }
    }
    public byte[] PrivateKey
    {
      get { return m_PrivateKey; }
      set { m_PrivateKey = value; }
    }
    public byte[] CryptoInitVector
    {
      get { return m_CryptoInitVector; }
      set { m_CryptoInitVector = value; }
    }
    #endregion

    /// <summary>
    /// Fixes the culture to en-US. Date and year methods that take no culture argument parse with
    /// it.
    /// </summary>
    public Validator()
    {
      m_sCulture = "en-US";
      m_formatProvider = new CultureInfo(m_sCulture);
    }

    /// <summary>
    /// Parses one dictionary file into m_htSuperStrings and records its mode and version. A
    /// dictionary already present is parsed again only when bForceReload is true. A present key
    /// with a null value still counts as present, so such an entry is skipped unless a reload is
    /// forced.
    /// </summary>
    public void LoadAuthority(string sDictionary, bool bForceReload, bool bUseFastLookupMode)
    {
      try
      {
        string sDictionaryID = sDictionary.ToLower();
        if (!m_htSuperStrings.ContainsKey(sDictionaryID) || bForceReload)
        {
          // load our dictionary
          string sDictPath = m_DictionaryPath;
          // An explicit DictionaryPath wins. Otherwise the folder comes from the registry, and the
          // name is appended without an extension.
          if (!String.IsNullOrEmpty(m_DictionaryPath))
          {
            sDictPath = m_DictionaryPath + "\\" + sDictionary;
          }
          else
          {
            try
            {
              // Any missing key or value in this chain raises an exception. The catch turns it
              // into a single ApplicationException that explains both ways to set the path.
              sDictPath = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("TaldaTor").OpenSubKey("ValidationCOM").GetValue("DictionaryPath").ToString() + "\\" + sDictionary;
            }
            catch
            {
              throw new ApplicationException("The dictionary path was not set. It can be set via HKLM\\Software\\TaldaTor\\ValidationCOM\\DictionaryPath or by setting the DictionaryPath property on the Validator object.");
            }
          }
          // check for the appropriate file suffix
          if ( File.Exists( sDictPath + ".dic" ) ) {
            // Extension preference here is .dic, then .rel, then .xml. If none exists, .xml is
            // appended anyway, so a missing dictionary surfaces as a file error when it is opened
            // or first read.
            sDictPath += ".dic";
          }
          else if ( File.Exists( sDictPath + ".rel" )) {
            sDictPath += ".rel";
          }
          else {
            sDictPath += ".xml";
          }

          XmlTextReader tr = null;
          CryptoStream crypt = null;
          FileStream fs = null;

          // Encrypted mode: 128-bit blocks with PKCS7 padding. The FileStream allows shared
          // read/write so that other holders of the file do not block the load.
          if ((this.m_PrivateKey != null) && (this.m_PrivateKey.Length != 0))
          {
            RijndaelManaged rm = new RijndaelManaged();
            rm.Padding = PaddingMode.PKCS7;            
            rm.BlockSize = 128;
            fs = new FileStream(sDictPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            crypt = new CryptoStream(fs, rm.CreateDecryptor(this.m_PrivateKey, this.m_CryptoInitVector), CryptoStreamMode.Read);
            tr = new XmlTextReader(crypt);
          }
          else
          {
            tr = new XmlTextReader(sDictPath);
          }
          List<string> slWords = new List<string>();
          Hashtable htWords = new Hashtable();
          // specify whether we're in the "fast lookup mode" or not
          if (bUseFastLookupMode)
          {
            // Mode is recorded before parsing and consulted by every later lookup to decide
            // whether to cast the stored value to List<string> or Hashtable.
            m_bFastLookupModes[sDictionaryID] = true;
          }
          else
          {
            m_bFastLookupModes[sDictionaryID] = false;
          }

          tr.WhitespaceHandling = WhitespaceHandling.None;
          // Becomes true when the Dictionary element declares type "rel". From then on only the
          // contents of A elements are taken as words, and loose text is ignored.
          bool bReadAsChild = false;
          while (tr.Read())
          {
            if (!bReadAsChild && tr.NodeType == XmlNodeType.Text)
            {
              string sVal = tr.Value.Trim();
              if (sVal.Length > 0)
              {
                // List mode keeps the original casing, order and duplicates. FindMatch relies on
                // that order, and regex matching needs the real words.
                if (!bUseFastLookupMode)
                {
                  slWords.Add(sVal);
                }
                else
                {
                  // Fast mode stores lowercased words as keys with null values. Duplicates that
                  // differ only in case collapse into one entry, and membership is a hash lookup.
                  htWords[sVal.ToLower()] = null;
                }
              }
            }
            else if (bReadAsChild && tr.NodeType == XmlNodeType.Element && tr.Name == "A")
            {
              // ReadString returns the A element's text as-is. Unlike loose text nodes it is not
              // trimmed, so surrounding spaces stay in the word.
              string sVal = tr.ReadString();
              if (sVal.Length > 0)
              {
                if (!bUseFastLookupMode)
                {
                  slWords.Add(sVal);
                }
                else
                {
                  htWords[sVal.ToLower()] = null;
                }
              }
            }
            else if (tr.NodeType == XmlNodeType.Element && tr.Name == "Dictionary")
            {
              // The type test ignores case here, so "REL" or "Rel" also switches to child mode.
              // LoadRelation compares the same attribute case-sensitively.
              tr.MoveToAttribute("type");
              string sType = tr.Value;
              if (!string.IsNullOrEmpty(sType) && sType.Equals("rel", StringComparison.InvariantCultureIgnoreCase))
              {
                bReadAsChild = true;
              }
              // Get the version attribute
              tr.MoveToAttribute("version");
              // Stores whatever value the reader holds after trying to move to "version", keyed by
              // the lowercased name, for GetDictionaryVersion.
              string sDictVersion = tr.Value;
              m_htDictionaryVersions[sDictionaryID] = sDictVersion;
            }
          }

          if (!bUseFastLookupMode)
          {
            // The new collection replaces any previous one for this name, including a null left by
            // LoadRelation.
            m_htSuperStrings[sDictionaryID] = slWords;
          }
          else
          {
            m_htSuperStrings[sDictionaryID] = htWords;
          }

          // The decrypting stream and file stream exist only in encrypted mode. In plain mode the
          // XmlTextReader opened the file itself.
          if (crypt != null)
          {
            crypt.Close();
            crypt.Dispose();
          }
          if( fs != null )
          {
            fs.Close();
            fs.Dispose();
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Loads in fast lookup mode. IsInDictionary, IsDictionaryValueInString and the suggestion
    /// methods use this overload, so a dictionary they load first ends up in fast mode.
    /// </summary>
    public void LoadAuthority(string sDictionary, bool bForceReload)
    {
      LoadAuthority(sDictionary, bForceReload, true);
    }

    /// <summary>
    /// Parses Rel elements of the form A/B into m_htRelationMap and per-B keys in m_htSuperStrings.
    /// FindRelation and IsInRelation call it when the dictionary name is absent from
    /// m_htSuperStrings. It does not check whether the dictionary is already loaded.
    /// </summary>
    public void LoadRelation(string sDictionary)
    {
      try
      {
        // load our dictionary
        string sDictPath = m_DictionaryPath;
        if (!String.IsNullOrEmpty(m_DictionaryPath))
        {
          sDictPath = m_DictionaryPath + "\\" + sDictionary;
        }
        else
        {
          try
          {
            sDictPath = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("TaldaTor").OpenSubKey("ValidationCOM").GetValue("DictionaryPath").ToString() + "\\" + sDictionary;
          }
          catch
          {
            throw new ApplicationException("The dictionary path was not set. It can be set via HKLM\\Software\\TaldaTor\\ValidationCOM\\DictionaryPath or by setting the DictionaryPath property on the Validator object.");
          }
        }        
        // check for the appropriate file suffix
        if ( File.Exists( sDictPath + ".rel" )) {
          // Preference order here is .rel, then .dic, then .xml, the reverse of LoadAuthority for
          // the first two.
          sDictPath += ".rel";
        }
        // checkfor dictionary
        else if ( File.Exists( sDictPath + ".dic" )) {
          sDictPath += ".dic";
        }
        else {
          sDictPath += ".xml";
        }

        XmlTextReader tr = null;
        CryptoStream crypt = null;
        FileStream fs = null;
        if ((this.m_PrivateKey != null) && (this.m_PrivateKey.Length != 0))
        {
          RijndaelManaged rm = new RijndaelManaged();
          rm.Padding = PaddingMode.PKCS7;          
          rm.BlockSize = 128;
          fs = new FileStream(sDictPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
          crypt = new CryptoStream(fs, rm.CreateDecryptor(this.m_PrivateKey, this.m_CryptoInitVector), CryptoStreamMode.Read);
          tr = new XmlTextReader(crypt);          
        }
        else
        {
          tr = new XmlTextReader(sDictPath);
        }
        string sDictId = sDictionary.ToLower();
        List<string> slWords = null;
        tr.WhitespaceHandling = WhitespaceHandling.None;
        bool bReadAsChild = false;
        while (tr.Read())
        {
          if (tr.NodeType == XmlNodeType.Element && tr.Name == "Dictionary")
          {
            // check to see if this is a relation header, or a standard dictionary header
            if (!tr.MoveToAttribute("type") || String.IsNullOrEmpty(tr.Value) || !tr.Value.Equals("rel"))
            {
              // this is not a relation dictionary. read.
              bReadAsChild = true;                        
              // A Dictionary element whose type is missing or not exactly "rel" is skipped whole,
              // and bReadAsChild stays true, so no later Rel element in the file is read.
              tr.MoveToElement();
              tr.Skip();
            }
            else
            {
              // get the dictionary version
              tr.MoveToAttribute("version");
              // Version of a relation dictionary, stored under the same key LoadAuthority uses, so
              // the later load's value wins.
              string sDictVersion = tr.Value;
              m_htDictionaryVersions[sDictId] = sDictVersion;
            }
          }          
          // Reads the first A descendant and then its next B sibling. A must come before B inside
          // Rel, and ReadString leaves the reader after each element's text.
          if (!bReadAsChild && tr.NodeType == XmlNodeType.Element && tr.Name == "Rel")
          {            
            tr.ReadToDescendant("A");
            string s1 = tr.ReadString();           
            tr.ReadToNextSibling("B");
            string s2 = tr.ReadString();            
            // Key for B is the lowercased dictionary name followed by trimmed, lowercased B, for
            // example "places" + "france" = "placesfrance". IsInRelation tests this key.
            string sAId = sDictId + s2.Trim().ToLower();
            if (!m_htSuperStrings.ContainsKey(sAId))
            {
              // A hasn't been seen
              slWords = new List<string>();
              m_htSuperStrings.Add(sAId, slWords);
              // Leaves the plain dictionary key present but null. FindRelation and IsInRelation
              // then see it as loaded, while FindMatch and IsInDictionary treat null as not loaded
              // and call LoadAuthority.
              m_htSuperStrings[sDictId] = null;
            }
            else
            {
              slWords = (List<string>)m_htSuperStrings[sAId];
            }

            string sA = s1;
            sA = sA.Trim();
            if (sA.Length > 0)
            {
              List<string> slAlternates = null;
              // Relation Map: sA -> List of sB(s)
              if (!m_htRelationMap.ContainsKey(sA.ToLower()+sDictId))
              {
                // First Rel for this A starts a new alternates list. Later Rels append to the same
                // list, so one A can map to several B values.
                slAlternates = new List<string>();
              }
              else
              {
                slAlternates = (List<string>)m_htRelationMap[sA.ToLower() + sDictId];
              }

              if (slAlternates != null)
              {
                // B is stored trimmed but with its original case. FindRelation returns these
                // strings as stored, and IsInRelation compares them case-insensitively.
                slAlternates.Add(s2.Trim());
                m_htRelationMap[sA.ToLower() + sDictId] = slAlternates;
              }
            }
          }
        }
        if ( crypt != null )
        {
          crypt.Close();
          crypt.Dispose();
        }
        if( fs != null )
        {
          fs.Close();
          fs.Dispose();
        }
      }
      catch (Exception)
      {
        throw;
      }      
    }


    /// <summary>
    /// Takes dictionary names separated by '|' and returns false at the first name that has none of
    /// the .xml, .rel or .dic files in the dictionary folder. Files are only checked for existence,
    /// not parsed.
    /// </summary>
    public bool IsValidDictionaries(string dictionaries)
    {  
      string[] dictsToCheck = dictionaries.Split('|');

      // load our dictionary
      string sDictPath = m_DictionaryPath;

      // Same folder resolution as the loaders, but the backslash is added here so that each name
      // can be appended in the loop.
      if (String.IsNullOrEmpty(m_DictionaryPath))
      {
        try
        {
          sDictPath = Registry.LocalMachine.OpenSubKey("SOFTWARE").OpenSubKey("TaldaTor").OpenSubKey("ValidationCOM").GetValue("DictionaryPath").ToString() + "\\";
        }
        catch
        {
          throw new ApplicationException("The dictionary path was not set. It can be set via HKLM\\Software\\TaldaTor\\ValidationCOM\\DictionaryPath or by setting the DictionaryPath property on the Validator object.");
        }
      }
      else
      {
        sDictPath = m_DictionaryPath + "\\";
      }
      bool bIsOk = true;
      foreach (string dict in dictsToCheck)
      {
        // load our dictionary
        string sDictName = sDictPath + dict;        
        if ((!File.Exists(sDictName + ".xml")) && 
            (!File.Exists(sDictName + ".rel")) && 
            (!File.Exists(sDictName + ".dic")) )
        {
          bIsOk = false;
          break;
        }
      }
      return bIsOk;
    }

    /// <summary>
    /// Returns null when neither loader has read the dictionary, and an empty string when its
    /// header gave no version.
    /// </summary>
    public string GetDictionaryVersion(string sDictionary)
    {
      return (string)m_htDictionaryVersions[sDictionary.ToLower()];
    }

    /// <summary>
    /// Moves a word to the front of the dictionary's recent list in the shared file. It adds the
    /// word if new, keeps at most MaxMostRecent entries, and writes the table back. The mutex is
    /// held from the read through the write so that concurrent callers cannot interleave.
    /// </summary>
    public void AddRecentlyUsedWord(string sDictionary, string sWordToAdd)
    {
      m_mtxSharedResource.WaitOne();

      // Every stored recent word starts with '-'. FindMostRecent builds its pattern with the same
      // prefix, and FindMixedWords strips it when comparing.
      sWordToAdd = "-" + sWordToAdd;
      try
      {
        List<string> mruList = null;

        // Deserialize the hashtable from the file
        IFormatter formatter = new BinaryFormatter();
        // The binder limits deserialization to Hashtable, string and List<string>. Any other type
        // name in the file raises SerializationException, which the catch below turns into an
        // empty table.
        formatter.Binder = new MruSerializationBinder();
        FileStream s = new FileStream(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName, FileMode.OpenOrCreate);
        // Specify permissions
        MainForm.MakeFileWritable(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName);

        Hashtable mruTable = null;
        try
        {
          mruTable = (Hashtable)formatter.Deserialize(s);
        }
        catch (System.Exception)
        {
          // An empty, unreadable or rejected file starts a fresh table, so adding a word never
          // fails on bad file contents.
          mruTable = new Hashtable();
        }
        s.Close();
        // Tables are keyed by the dictionary name lowercased with en-US rules. A missing entry
        // gets a new list stored into the table so that it is written out.
        if (mruTable[sDictionary.ToLower(m_formatProvider)] != null)
        {
          mruList = (List<string>)mruTable[sDictionary.ToLower(m_formatProvider)];
        }
        else
        {
          mruList = new List<string>();
          mruTable[sDictionary.ToLower(m_formatProvider)] = mruList;
        }

        // check if this word already exists in the mru
        bool bFoundMatch = false;
        // Index of the case-insensitive match. The loop stops on the first match, so nCounter
        // stays on that entry for RemoveAt.
        int nCounter = 0;
        foreach (string s1 in mruList)
        {
          if (s1.ToLower(m_formatProvider) == sWordToAdd.ToLower(m_formatProvider))
          {
            bFoundMatch = true;
            break;
          }
          nCounter++;
        }
        if (bFoundMatch == false)
        {
          mruList.Insert(0, sWordToAdd);
        }
        else
        {
          // bring the word back to the head of the list
          mruList.RemoveAt(nCounter);
          // A word already present is removed and reinserted at index 0, so its stored spelling
          // becomes the newest casing passed in.
          mruList.Insert(0, sWordToAdd);
        }
        if (mruList.Count > MaxMostRecent)
        {
          // Drops entries beyond the cap from the tail. Example: 21 entries after insertion gives
          // RemoveRange(20, 1), which removes the oldest word.
          mruList.RemoveRange(MaxMostRecent, mruList.Count - MaxMostRecent);
        }

        // Serialize the hashtable into the file
        s = new FileStream(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName, FileMode.OpenOrCreate);
        // Specify permissions
        MainForm.MakeFileWritable(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName);
        // The table is rewritten through FileMode.OpenOrCreate, and every entry for every
        // dictionary is saved, not just the one changed.
        formatter.Serialize(s, mruTable);
        s.Close();
        return;
      }
      catch (Exception)
      {
        throw;
      }
      finally
      {
        m_mtxSharedResource.ReleaseMutex();
      }
    }

    /// <summary>
    /// Replaces the whole file contents with an empty table for all dictionaries under the mutex.
    /// No binder is set because nothing is deserialized here.
    /// </summary>
    public void ClearRecentlyUsedWords()
    {
      m_mtxSharedResource.WaitOne();
      try
      {
        // Serialize the hashtable into the file
        IFormatter formatter = new BinaryFormatter();
        FileStream s = new FileStream(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName, FileMode.OpenOrCreate);
        // Specify permissions
        MainForm.MakeFileWritable(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName);

        Hashtable mruTable = new Hashtable();
        formatter.Serialize(s, mruTable);
        s.Close();
        return;
      }
      finally
      {
        m_mtxSharedResource.ReleaseMutex();
      }
    }

    /// <summary>
    /// Returns up to nMaxMatches recent words for the dictionary that match the wildcard pattern,
    /// newest first and newline-separated. Entries keep their leading '-'. Returns an empty string
    /// when the dictionary has no recent list.
    /// </summary>
    public string FindMostRecent(string sInputPattern, string sDictionary, int nMaxMatches, bool bAnchorEndOfWord, bool bForceUppercase, out int nMatchesFound)
    {
      nMatchesFound = 0;
      string sSuggestions = "";

      m_mtxSharedResource.WaitOne();
      try
      {
        ///////////////////////////////////////////////////////////////////////////
        // Retrieve the Hashtable from the file
        ///////////////////////////////////////////////////////////////////////////
        IFormatter formatter = new BinaryFormatter();
        formatter.Binder = new MruSerializationBinder();
        FileStream s = new FileStream(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName, FileMode.OpenOrCreate);
        // Specify permissions
        MainForm.MakeFileWritable(System.Environment.GetEnvironmentVariable("TEMP") + "\\" + MruFileName);

        Hashtable mruTable = null;
        try
        {
          // A zero-length file yields an empty table. Unlike in AddRecentlyUsedWord, any
          // deserialization failure here propagates to the caller.
          mruTable = s.Length == 0 ? new Hashtable() : (Hashtable)formatter.Deserialize(s);
        }
        finally
        {
          s.Close();
        }
        if (!mruTable.ContainsKey(sDictionary.ToLower(m_formatProvider)))
        {
          return sSuggestions;
        }
        List<string> mruList = (List<string>)mruTable[sDictionary.ToLower(m_formatProvider)];

        ///////////////////////////////////////////////////////////////////////////
        // Sanitize the input into Regex notation; recently used words are
        // stored with a '-' prefix.
        ///////////////////////////////////////////////////////////////////////////
        string sRx = "-" + sInputPattern;
        // '?' is replaced before '*' so that the '?' inside ".*?" is not turned into '.'. Example:
        // "-Sm?th*" becomes "-Sm.th.*?", and without end anchoring ".*" is then appended.
        sRx = sRx.Replace( "?" , "." );
        sRx = sRx.Replace( "*" , ".*?" );
        // Only brackets and parentheses are escaped. Other regex characters in the input, such as
        // '.' or '+', keep their regex meaning.
        sRx = sRx.Replace( "[" , "\\[" );
        sRx = sRx.Replace( "]" , "\\]" );
        sRx = sRx.Replace( "(" , "\\(" );
        sRx = sRx.Replace( ")" , "\\)" );
        // Unless the caller anchors the end, anything may follow the pattern, so "-Sm" matches
        // "-Smith".
        if (!bAnchorEndOfWord && !sRx.EndsWith(".*"))
        {
          sRx += ".*";
        }
        Regex rx = new Regex(sRx, RegexOptions.IgnoreCase);
        foreach (string s1 in mruList)
        {
          Match m = rx.Match(s1);
          // Match is unanchored, so requiring index 0 and full length makes the pattern cover the
          // whole stored word.
          if (m.Index == 0 && m.Length == s1.Length)
          {
            sSuggestions += s1.Trim();
            nMatchesFound += 1;
            // The count is checked after adding, so nMaxMatches of 0 or less still returns one
            // match. The newline is skipped for the last kept match.
            if (nMatchesFound >= nMaxMatches)
            {
              break;
            }
            sSuggestions = sSuggestions + "\n";
          }
        }
        sSuggestions = sSuggestions.Trim();
      }
      catch (Exception)
      {
        throw;
      }
      finally
      { 
        m_mtxSharedResource.ReleaseMutex();
      }

      // Uppercasing happens after the mutex is released because it works only on the local result.
      if (bForceUppercase)
      {
        sSuggestions = sSuggestions.ToUpper();
      }
      return sSuggestions;
    }

    /// <summary>
    /// Returns up to nMaxMatches dictionary words that match the wildcard pattern as a whole, in
    /// file order, joined by newlines. It needs the dictionary in list mode and reloads it in that
    /// mode if it is missing, null or currently in fast mode.
    /// </summary>
    public string FindMatch(string sInputPattern, string sDictionary, int nMaxMatches, bool bAnchorEndOfWord, bool bForceUppercase, out int nMatchesFound)
    {
      string sSuggestions = "";
      nMatchesFound = 0;

      try
      {
        string sDictionaryID = sDictionary.ToLower(m_formatProvider);

        // A dictionary last loaded in fast mode (for example by IsInDictionary) is read again from
        // disk in list mode here, and later fast-mode callers keep working with the list.
        if (!m_htSuperStrings.ContainsKey(sDictionaryID) ||
            (m_htSuperStrings.ContainsKey(sDictionaryID)
              && (m_htSuperStrings[sDictionaryID] == null)
              || m_bFastLookupModes.ContainsKey(sDictionaryID) && (bool)m_bFastLookupModes[sDictionaryID]))
        {
          //force the dictionary back into normal (regex mode)
          LoadAuthority(sDictionary, true, false);
        }

        List<string> alWords = (List<string>)m_htSuperStrings[sDictionaryID];

        ///////////////////////////////////////////////////////////////////////////
        // Sanitize the input into Regex notation
        ///////////////////////////////////////////////////////////////////////////
        string sRx = sInputPattern;
        // Same wildcard translation as FindMostRecent but without the '-' prefix. Example: "Jo*"
        // gives "Jo.*?" and then "Jo.*?.*".
        sRx = sRx.Replace( "?" , "." );
        sRx = sRx.Replace("*", ".*?");
        sRx = sRx.Replace("[", "\\[");
        sRx = sRx.Replace("]", "\\]");
        sRx = sRx.Replace("(", "\\(");
        sRx = sRx.Replace(")", "\\)");
        if (!bAnchorEndOfWord && !sRx.EndsWith(".*"))
        {
          sRx += ".*";
        }
        Regex rx = new Regex(sRx, RegexOptions.IgnoreCase);
        foreach (string s in alWords)
        {
          Match m = rx.Match(s);
          // Full-word check as in FindMostRecent. Words in child-mode files may carry spaces, and
          // only the appended copy is trimmed.
          if (m.Index == 0 && m.Length == s.Length)
          {
            sSuggestions += s.Trim();
            nMatchesFound += 1;
            if (nMatchesFound >= nMaxMatches)
            {
              break;
            }
            sSuggestions = sSuggestions + "\n";
          }
        }
        sSuggestions = sSuggestions.Trim();
      }
      catch (Exception)
      {
        throw;
      }
      if (bForceUppercase)
      {
        sSuggestions = sSuggestions.ToUpper();
      }

      return sSuggestions;
    }

    /// <summary>
    /// Combines recent words and dictionary matches into one newline-separated list of at most
    /// nMaxMatches. Recent entries come first, and dictionary matches equal to a recent word are
    /// dropped. Both searches apply the same anchoring and uppercasing.
    /// </summary>
    public string FindMixedWords(string sInputPattern, string sDictionary, int nMaxRecent, int nMaxMatches, bool bAnchorEndOfWord, bool bForceUppercase, out int nMatchesFound)
    {
      string sSuggestions = "";
      nMatchesFound = 0;
      try
      {
        int nRecordsFound = 0;
        // Get most recent, convert to string list
        string sRecentSuggestions = FindMostRecent(sInputPattern, sDictionary, nMaxRecent, bAnchorEndOfWord, bForceUppercase, out nRecordsFound);
        // Recent entries still carry their '-' prefix, and they are added to the result with it.
        List<string> alRecentSuggestions = null;
        if (sRecentSuggestions.Length > 0)
        {
          alRecentSuggestions = new List<string>(sRecentSuggestions.Split('\n'));
        }
        else
        {
          alRecentSuggestions = new List<string>();
        }
        // Then get best matches, convert to string
        int nRecordsFound1 = 0;
        // This call may reload the dictionary in list mode, as FindMatch does.
        string sMatchedSuggestions = FindMatch(sInputPattern, sDictionary, nMaxMatches, bAnchorEndOfWord, bForceUppercase, out nRecordsFound1);
        List<string> alMatchedSuggestions = null;
        if (sMatchedSuggestions.Length > 0)
        {
          alMatchedSuggestions = new List<string>(sMatchedSuggestions.Split('\n'));
        }
        else
        {
          alMatchedSuggestions = new List<string>();
        }

        ///////////////////////////////////////////////////////////////////////////
        // Get rid of dupes to the MRU in the suggestions returned by FindMatch
        ///////////////////////////////////////////////////////////////////////////
        foreach (string s1 in alRecentSuggestions)
        {
          // A copy is iterated because entries are removed from alMatchedSuggestions during the
          // inner loop.
          string[] ts = new string[alMatchedSuggestions.Count];
          alMatchedSuggestions.CopyTo(ts);
          foreach (string s in ts)
          {
            // Comparison ignores case and the '-' prefix. Example: recent "-Smith" removes matched
            // "SMITH" and "smith", leaving "-Smith" from the recent list.
            if (s.ToLower(m_formatProvider) == s1.TrimStart(new char[] { '-' }).ToLower(m_formatProvider))
            {
              alMatchedSuggestions.Remove(s);
            }
          }
        }

        ///////////////////////////////////////////////////////////////////////////
        // Now combine the most recent with the matched suggestions in order
        ///////////////////////////////////////////////////////////////////////////
        List<string> alCombinedSuggestions = new List<string>();
        // Recent first, then remaining matches. Example: recent ["-Smith"], matches ["Smyth",
        // "Smithe"], nMaxMatches 2 gives "-Smith\nSmyth".
        alCombinedSuggestions.AddRange(alRecentSuggestions);
        alCombinedSuggestions.AddRange(alMatchedSuggestions);

        for (int i = 0; i < nMaxMatches; i++)
        {
          if ((i + 1) > alCombinedSuggestions.Count)
          {
            break;
          }
          sSuggestions += alCombinedSuggestions[i] + "\n";
          nMatchesFound += 1;
        }
        sSuggestions = sSuggestions.Trim();
      }
      catch (Exception)
      {
        throw;
      }

      return sSuggestions;
    }

    /// <summary>
    /// Returns the B values related to sRel in a relation dictionary, joined by ';' without a
    /// trailing separator. Returns an empty string on null input or when sRel has no entry.
    /// </summary>
    public string FindRelation(string sRel, string sDictionary)
    {
      if (sRel == null || sDictionary == null)
      {
        return "";
      }

      string sSuggestions = "";
      try
      {
        // Load Relation too if not loaded already
        if (!m_htSuperStrings.ContainsKey(sDictionary.ToLower() ))
        {
          // Loading is skipped whenever the dictionary name is a key in m_htSuperStrings, whatever
          // its value. A dictionary loaded only by LoadAuthority does not trigger LoadRelation
          // here.
          LoadRelation(sDictionary);
        }

        // Keys in m_htRelationMap are lowercased A followed by the lowercased dictionary name.
        // Example: "Paris" with "Places" looks up "parisplaces".
        sRel = sRel.Trim().ToLower(); // Relation dictionary is case-insensitive
        if (m_htRelationMap.ContainsKey(sRel + sDictionary.ToLower()))
        {
          List<string> alAlternates = (List<string>)m_htRelationMap[sRel + sDictionary.ToLower()];          
          foreach (string s in alAlternates)
          {
            sSuggestions += s + ";";
          }
          // Cuts at the last ';'. Example: "France;Texas;" becomes "France;Texas".
          sSuggestions = sSuggestions.Substring(0, sSuggestions.LastIndexOf(";"));
        }
      }
      catch (Exception)
      {
        throw;
      }
      return sSuggestions;
    }

    /// <summary>
    /// Finds the first run of consecutive tokens that are all dictionary words. It reports the
    /// run's start offset, its length after joining with single spaces, and whether one was found.
    /// Tokens come from splitting toCheck on the given delimiters.
    /// </summary>
    public bool IsDictionaryValueInString(string toCheck, string sDictionary, out int startPos, out int length, params char[] delimiters)
    {
      bool bDictionaryValueFound = false;
      // Both outputs stay -1 when nothing is found. startPos is reset to -1 again at the end in
      // that case.
      startPos = -1;
      length = -1;

      try
      {
        // Load Authority if it has not been loaded already
        if (!m_htSuperStrings.ContainsKey(sDictionary.ToLower(m_formatProvider)) ||
            m_htSuperStrings[sDictionary.ToLower(m_formatProvider)] == null)
        {
          // A missing or null entry reloads in fast mode. An existing list-mode dictionary is used
          // as is, and the branches below handle either mode.
          LoadAuthority(sDictionary, true);
        }

        Hashtable htWords = null;
        List<string> alWords = null;
        if (!(bool)m_bFastLookupModes[sDictionary.ToLower()])
        {
          alWords = (List<string>)m_htSuperStrings[sDictionary.ToLower(m_formatProvider)];
        }
        else
        {
          htWords = (Hashtable)m_htSuperStrings[sDictionary.ToLower(m_formatProvider)];
        }

        // First split the input string along tokens/delimiters/spaces etc.
        // into individual words
        string[] tokens = toCheck.Split(delimiters);

        // Storage for the matched parts
        List<string> valuesFound = new List<string>();

        // Do the pattern matching for each word in the input string
        bool bGrabRestOfTheInput = false;
        // Offset is the sum of token lengths plus one per delimiter, which assumes each delimiter
        // is one character. Example: "lives in new york" gives 6 for "lives" and 3 for "in", so
        // "new" starts at 9.
        int nCharacterCounter = 0;
        foreach (String sInputWord in tokens)
        {
          string sWord = sInputWord.ToLower();
          if (!(bool)m_bFastLookupModes[sDictionary.ToLower()])
          {
            // The first dictionary token starts the run. Later hits extend it, and the first miss
            // after it starts ends the loop, so only the first run counts.
            if (ListContainsString(alWords, sWord) && bGrabRestOfTheInput == false)
            {
              // In list mode, continue skips the offset increment below. That increment matters
              // only before the first hit, when startPos has not been set.
              startPos = nCharacterCounter; // Don't forget to count the spaces !
              valuesFound.Add(sInputWord);
              bGrabRestOfTheInput = true;
              continue;
            }
            else if (ListContainsString(alWords, sWord) & bGrabRestOfTheInput == true)
            {
              valuesFound.Add(sInputWord);
              continue;
            }
            else if (!ListContainsString(alWords, sWord) & bGrabRestOfTheInput == true)
            {
              break;
            }
          }
          else
          {
            // Fast mode compares the lowercased token with the lowercased keys. List mode gets the
            // same case-insensitive result through ListContainsString.
            if (htWords.ContainsKey(sWord) && bGrabRestOfTheInput == false)
            {
              startPos = nCharacterCounter; // Don't forget to count the spaces !
              valuesFound.Add(sInputWord);
              bGrabRestOfTheInput = true;
            }
            else if (htWords.ContainsKey(sWord) && bGrabRestOfTheInput == true)
            {
              valuesFound.Add(sInputWord);
            }
            else if (!htWords.ContainsKey(sWord) && bGrabRestOfTheInput == true)
            {
              break;
            }  
          }
          // Example: with dictionary words "new" and "york", "lives in new york city" gives
          // startPos 9 and the run "new york", with length 8.
          nCharacterCounter += sInputWord.Length + 1; // add one for the separator
        }

        // finally pack up the list into a string                
        StringBuilder sb = new StringBuilder();

        // Tokens are rejoined with single spaces whatever the original delimiter, so length is
        // that of the rejoined text.
        foreach (string s in valuesFound)
        {
          sb.Append(s + " ");
        }
        string s1 = sb.ToString();
        s1 = s1.Trim();
        // set the length
        length = s1.Length;
        // if we have a match, return true
        if (s1 != "")
          bDictionaryValueFound = true;
        else
        {                    
          // return not found
          // the length will be irrelevant
          startPos = -1;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bDictionaryValueFound;
    }

    public bool IsInDictionary(string sInputPattern, string sDictionary)
    {
      bool bInDictionary = false;
      // A null pattern returns false before any dictionary is loaded. A null dictionary name
      // throws when it is lowercased below.
      if (sInputPattern == null)
      {
        return bInDictionary;
      }
      try
      {        
        // Loads in fast mode only when the dictionary is absent or null. A dictionary already in
        // list mode stays that way.
        if (!m_htSuperStrings.ContainsKey(sDictionary.ToLower(m_formatProvider)) ||
          (m_htSuperStrings.ContainsKey(sDictionary.ToLower(m_formatProvider)) &&
            m_htSuperStrings[sDictionary.ToLower(m_formatProvider)] == null))
        {
          LoadAuthority(sDictionary, true);
        }

        Hashtable htWords = null;
        List<string> alWords = null;
        if (!(bool)m_bFastLookupModes[sDictionary.ToLower()])
        {
          // normal mode
          alWords = (List<string>)m_htSuperStrings[sDictionary.ToLower(m_formatProvider)];
        }
        else
        {
          // fast lookup mode
          htWords = (Hashtable)m_htSuperStrings[sDictionary.ToLower(m_formatProvider)];
        }

        // List mode scans every word with en-US lowercasing. Fast mode needs one hash lookup
        // because keys were lowercased at load.
        if (!(bool)m_bFastLookupModes[sDictionary.ToLower()])
        {
          // normal mode
          foreach (string s in alWords)
          {
            
            // The loop stops at the first equal word. With an empty list the result stays false.
            bInDictionary = (s.ToLower(m_formatProvider) == sInputPattern.ToLower(m_formatProvider));
            if (bInDictionary)
            {
              break;
            }
          }
        }
        else
        {
          // fast lookup mode
          bInDictionary = htWords.ContainsKey(sInputPattern.ToLower());
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bInDictionary;
    }

    public bool IsValidDate(string sDate, string sCulture, string sFormat)
    {
      bool bIsValidDate = true;
      try
      {
        // sCulture must name a valid culture, or the CultureInfo constructor throws and the
        // exception is not caught as a FormatException.
        IFormatProvider formatProvider = new CultureInfo(sCulture);
        if (sFormat != null && sFormat.Length > 0)
        {
          // An exact format needs the whole string to match. Example: "1972-01-01" with
          // "yyyy-MM-dd" is valid, and "01/01/1972" with that format returns false.
          DateTime d = DateTime.ParseExact(sDate, sFormat, formatProvider);
        }
        else
        {
          DateTime d = DateTime.Parse(sDate, formatProvider);
        }
        bIsValidDate = true;
      }
      catch (System.FormatException)
      {
        bIsValidDate = false;
      }
      catch (Exception)
      {
        throw;
      }
      return bIsValidDate;
    }

    public bool IsValidYear(string sYear, string sFormat)
    {
      bool bIsValidYear = true;

      try
      {
        // Puts the year into a full en-US date. Example: "1972" with "yyyy" parses "01-01-1972" as
        // "MM-dd-yyyy". With "72x" the parse fails and the method returns false.
        string sTestDate = "01-01-" + sYear;
        string sTestDateFormat = "MM-dd-" + sFormat;
        if (sFormat != null && sFormat.Length > 0)
        {
          DateTime d = DateTime.ParseExact(sTestDate, sTestDateFormat, m_formatProvider);
        }
        else
        {
          DateTime d = DateTime.Parse(sTestDate, m_formatProvider);
        }

        bIsValidYear = true;

      }
      catch (System.FormatException)
      {
        bIsValidYear = false;
      }
      catch (Exception)
      {
        throw;
      }

      return bIsValidYear;
    }

    public bool IsDateBetween(string sDateToTest, string sStartDate, string sEndDate)
    {
      bool bIsBetween = false;
      try
      {
        DateTime dtBenchmark = DateTime.Parse(sDateToTest, m_formatProvider);
        DateTime dtStartDate = DateTime.Parse(sStartDate, m_formatProvider);
        DateTime dtEndDate = DateTime.Parse(sEndDate, m_formatProvider);

        // Both bounds are inclusive. A start after the end always gives false, so the order of the
        // bounds matters.
        if (dtStartDate <= dtEndDate)
        {
          if (dtBenchmark >= dtStartDate && dtBenchmark <= dtEndDate)
          {
            bIsBetween = true;
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsBetween;
    }

    public bool IsYearBetween(string sYearToTest, string sStartYear, string sEndYear)
    {
      bool bIsBetween = false;

      // Only the tested year is validated as four digits. Bad start or end years throw from Parse
      // instead of returning false.
      if (!this.IsValidYear(sYearToTest, "yyyy"))
      {
        return false;
      }          

      try
      {
        // Each year becomes January 1 of that year, so the inclusive comparison reduces to year
        // numbers. Example: "1980" between "1970" and "1990" is true.
        string sTestYear = "01-01-" + sYearToTest;
        string sStartDate = "01-01-" + sStartYear;
        string sEndDate = "01-01-" + sEndYear;

        DateTime dtBenchmark = DateTime.Parse(sTestYear, m_formatProvider);
        DateTime dtStartDate = DateTime.Parse(sStartDate, m_formatProvider);
        DateTime dtEndDate = DateTime.Parse(sEndDate, m_formatProvider);

        if (dtStartDate <= dtEndDate)
        {
          if (dtBenchmark >= dtStartDate && dtBenchmark <= dtEndDate)
          {
            bIsBetween = true;
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsBetween;
    }

    public bool IsStringBetween(string sToTest, string sTop, string sBottom, bool bCaseInsensitive)
    {
      bool bIsBetween = false;
      try
      {
        // Both comparers use en-US rules. Case-insensitive compares ignore letter case, and the
        // case-sensitive one uses culture string ordering.
        IComparer comparer = null;
        if (bCaseInsensitive)
        {
          comparer = new System.Collections.CaseInsensitiveComparer(m_formatProvider);
        }
        else
        {
          comparer = new System.Collections.Comparer(m_formatProvider);
        }

        int i1 = comparer.Compare(sToTest, sTop);
        int i2 = comparer.Compare(sToTest, sBottom);
        // sTop is the lower bound and sBottom the upper, both inclusive. Example: "M" between "A"
        // and "Z" is true.
        if ((i1 >= 0) && (i2 <= 0))
        {
          bIsBetween = true;
        }          
      }
      catch (Exception)
      {
        throw;
      }
      return bIsBetween;      
    }

    public bool IsNameBetween(string sToTest, string sTop, string sBottom){
      bool bIsBetween = false;
      try{
        List<String> criteria = new List<String>();
        // Ordering comes from NameComparer, and both bounds are inclusive, as in IsStringBetween.
        NameComparer comparer = new NameComparer();

        int i1 = comparer.Compare(sToTest, sTop);
        int i2 = comparer.Compare(sToTest, sBottom);
        if ((i1 >= 0) && (i2 <= 0))
          bIsBetween = true;

      }
      catch (Exception)
      {
        throw;
      }
      return bIsBetween;      
    }

    public bool IsDateBefore(string sDateToTest, string sDateBenchmark)
    {
      bool bIsBefore = false;
      try
      {
        DateTime dtBenchmark = DateTime.Parse(sDateToTest, m_formatProvider);
        DateTime dtBenchmarked = DateTime.Parse(sDateBenchmark, m_formatProvider);
        // Strictly earlier. Equal dates return false, and unparsable input throws.
        if (dtBenchmark < dtBenchmarked)
        {
          bIsBefore = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsBefore;
    }

    public bool IsYearBefore(string sYearToTest, string sYearBenchmark)
    {
      bool bIsBefore = false;

      try
      {
        // Years become January 1 dates as in IsYearBetween. Equal years are not before each other.
        string sTestDate = "01-01-" + sYearToTest;
        string sBenchmarkDate = "01-01-" + sYearBenchmark;

        DateTime dtBenchmark = DateTime.Parse(sTestDate, m_formatProvider);
        DateTime dtBenchmarked = DateTime.Parse(sBenchmarkDate, m_formatProvider);
        if (dtBenchmark < dtBenchmarked)
        {
          bIsBefore = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsBefore;
    }

    public bool IsAgeLess(string sAgeToTest, string sAgeBenchmark, string sCulture)
    {
      bool bIsLess = false;
      try
      {
        CultureInfo formatProvider = new CultureInfo(sCulture);
        int nAgeToTest = 0;
        try
        {
          // A plain integer age is parsed with the given culture. Any other form, such as "18m",
          // falls back to ProcessAgeString, which turns it into whole years.
          nAgeToTest = int.Parse(sAgeToTest, formatProvider);
        }
        catch (System.FormatException)
        {
          // Example: "18m" becomes 1 year, so IsAgeLess("18m", "2", "en-US") is true. Non-English
          // cultures throw NotImplementedException from ProcessAgeString.
          nAgeToTest = ProcessAgeString(sAgeToTest, sCulture);
        }
        int nBenchmark = 0;
        try
        {
          nBenchmark = int.Parse(sAgeBenchmark, formatProvider);
        }
        catch (System.FormatException)
        {
          nBenchmark = ProcessAgeString(sAgeBenchmark, sCulture);
        }

        if (nAgeToTest < nBenchmark)
        {
          bIsLess = true;
        }
      }
      catch (Exception)
      {
        throw;
      }

      return bIsLess;
    }

    public bool IsAgeGreater(string sAgeToTest, string sAgeBenchmark, string sCulture)
    {
      bool bIsGreater = false;

      try
      {
        CultureInfo formatProvider = new CultureInfo(sCulture);
        int nAgeToTest = 0;
        try
        {
          // Same age parsing as IsAgeLess, then a strict greater-than. Equal ages give false.
          nAgeToTest = int.Parse(sAgeToTest, formatProvider);
        }
        catch (System.FormatException)
        {
          nAgeToTest = ProcessAgeString(sAgeToTest, sCulture);
        }
        int nBenchmark = 0;
        try
        {
          nBenchmark = int.Parse(sAgeBenchmark, formatProvider);
        }
        catch (System.FormatException)
        {
          nBenchmark = ProcessAgeString(sAgeBenchmark, sCulture);
        }
        
        if (nAgeToTest > nBenchmark)
        {
          bIsGreater = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsGreater;
    }

    public bool IsDateAfter(string sDateToTest, string sDateBenchmark)
    {
      bool bIsAfter = false;
      try
      {
        // Strictly later. Equal dates give false.
        DateTime dtBenchmark = DateTime.Parse(sDateToTest, m_formatProvider);
        DateTime dtBenchmarked = DateTime.Parse(sDateBenchmark, m_formatProvider);
        if (dtBenchmark > dtBenchmarked)
        {
            bIsAfter = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsAfter;
    }

    public bool IsYearAfter(string sYearToTest, string sYearBenchmark)
    {
      bool bIsAfter = false;

      try
      {
        string sTestDate = "01-01-" + sYearToTest;
        string sBenchmarkDate = "01-01-" + sYearBenchmark;

        // Years are compared as January 1 dates. Example: "1990" after "1989" is true.
        DateTime dtBenchmark = DateTime.Parse(sTestDate, m_formatProvider);
        DateTime dtBenchmarked = DateTime.Parse(sBenchmarkDate, m_formatProvider);
        if (dtBenchmark > dtBenchmarked)
        {
          bIsAfter = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsAfter;
    }

    public bool IsStringRegexMatch(string sValue, string sRegExp)
    {
      bool bMatch = false;
      // Null or empty input counts as a match before the pattern is compiled, so an invalid
      // pattern does not throw for empty input.
      if (sValue == null || sValue.Length == 0)
      {
        // spec specifies return true when sValue = ""
        return true;
      }

      try
      {
        // IsMatch finds the pattern anywhere in the value unless the pattern has its own ^ and $
        // anchors.
        Regex r = new Regex(sRegExp);
        bMatch = r.IsMatch(sValue);
      }
      catch (Exception)
      {
        throw;
      }
      return bMatch;
    }

    public bool IsValidAgeOnDate(string sAgeOnDate, string sDate, string sBirthday, string sCulture)
    {
      bool bIsValidAgeOnDate = false;
      
      try
      {
        // Convert age to int
        int nAgeOnDate = 0;
        // The culture sets how the stated age, the date and the birthday are parsed. Month/day
        // order depends on it.
        CultureInfo formatProvider = new CultureInfo(sCulture);
        try
        {
          nAgeOnDate = int.Parse(sAgeOnDate, formatProvider);
        }
        catch (System.FormatException)
        {
          nAgeOnDate = ProcessAgeString(sAgeOnDate, sCulture);
        }
        // Convert date, birthday to datetimes
        DateTime dtDate = DateTime.Parse(sDate, formatProvider);
        DateTime dtBirthday = DateTime.Parse(sBirthday, formatProvider);

        // Calculate age on date        
        int nAge = dtDate.Year - dtBirthday.Year;
        // Starts from the difference in years and subtracts one when the date falls before the
        // birthday's month and day in its year.
        int nDateMonth = dtDate.Month;
        int nBirthdayMonth = dtBirthday.Month;
        int nDateDay = dtDate.Day;
        int nBirthdayDay = dtBirthday.Day;
        // Example: birthday 1990-06-15 and date 2020-06-14 give 30 - 1 = 29. On 2020-06-15 the
        // result is 30.
        if (nDateMonth < nBirthdayMonth)
        {
          nAge--;
        }
        else if (nDateMonth == nBirthdayMonth && nDateDay < nBirthdayDay)
        {
          nAge--;
        }

        if (nAgeOnDate == nAge)
        {
          bIsValidAgeOnDate = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsValidAgeOnDate;
    }

    public bool IsValidAge(string sAge, string sCulture)
    {
      if (sAge == null)
      {
        // Only a null age throws. An empty or unparsable age falls through to the pattern checks
        // and returns false.
        throw new NullParameterException(String.Format(m_formatProvider, m_Rm.GetString("NullParam"), "sAge"));
      }

      bool bIsValid = false;

      // Every non-English culture is rejected, and the English rules below apply to any culture
      // starting with "en".
      if (!sCulture.ToLower().StartsWith("en"))
      {
        return bIsValid;
      }

      try
      {
        int nAge = 0;
        try
        {
          // Whole-number ages count only from 1 to 99, so "0", "-5" and "100" return false.
          nAge = int.Parse(sAge, m_formatProvider);
          if (nAge > 0 && nAge <= 99)
          {
            bIsValid = true;
          }
        }
        catch (System.FormatException)
        {
          // age is x y/z
          sAge = sAge.Trim();
          // Accepts an optional single leading digit and a fraction. Example: "1 6/12" and "3/12"
          // pass, "13/12" fails on bottom <= 12, and "12/12" fails on top < bottom.
          Regex rxCompoundAge = new Regex(@"^\d{0,1}\s*(\d{1,2})\/(\d{1,2})$");
          Match mCompoundAge = rxCompoundAge.Match(sAge);
          if (mCompoundAge.Success && mCompoundAge.Groups.Count == 3)
          {
            int top = int.Parse(mCompoundAge.Groups[1].Value);
            int bottom = int.Parse(mCompoundAge.Groups[2].Value);
            if (bottom <= 12 && top < bottom)
            {
              bIsValid = true;
            }
          }
          else
          {
            // age is xm, xo, xmos, xmonths, xw, xwks, xweeks, xd, xdays
            sAge = sAge.Replace(" ", "");
            // Spaces are removed first, and one trailing period is allowed. Example: "6 wks."
            // becomes "6wks." and passes. "60d" fails the cap of 50 in the next check.
            Regex rxAgeImm = new Regex(@"^(\d{1,2})(m|mo|mos|months|w|wks|weeks|d|days)\.?$");
            Match mAgeImm = rxAgeImm.Match(sAge);
            if (mAgeImm.Success && mAgeImm.Groups.Count == 3 && int.Parse(mAgeImm.Groups[1].Value, m_formatProvider) <= 50)
            {
              bIsValid = true;
            }
          }
        }
      }
      catch(Exception)
      {
        throw;
      }
      return bIsValid;      
    }

    public bool IsValidParentChildAge(string sParentAge, string sChildAge, string sCulture)
    {
      bool bIsValid = false;
      try
      {
        // The parent age is always parsed as en-US and must be a plain integer, or FormatException
        // propagates. Only the child age falls back to ProcessAgeString with sCulture.
        CultureInfo formatProvider = new CultureInfo("en-US");
        // since this is just an underage, we assume the ages are entered nominally
        int nParentAge = int.Parse(sParentAge, formatProvider);
        int nChildAge = 0;
        try
        {
          nChildAge = int.Parse(sChildAge, formatProvider);
        }
        catch (System.FormatException)
        {
          nChildAge = ProcessAgeString(sChildAge, sCulture);
        }

        // Parent must be at least 13 years older. Example: parent 30 and child 17 gives 30 >= 30,
        // which is true. A child of "6m" counts as 0 years.
        if (nParentAge >= (nChildAge + 13))
        {
          bIsValid = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsValid;
    }

    public bool IsValidImmigrationYearForAge(string sImmgYear, int nRefYear, string sAge, string sCulture)
    {
      // implements the following:
      //
      // immyear >= refyear - age
      //
      bool bIsValid = false;

      try
      {
        CultureInfo formatProvider = new CultureInfo(sCulture);
        // The year is parsed with the current thread culture, not sCulture.
        int nImmgYear = int.Parse(sImmgYear);
        int nAge = 0;
        try
        {
          nAge = int.Parse(sAge, formatProvider);
        }
        catch (System.FormatException)
        {
          nAge = ProcessAgeString(sAge, sCulture);
        }
        // Example: reference year 1930 and age 25 need an immigration year of 1905 or later, so
        // 1904 fails.
        if (nImmgYear >= (nRefYear - nAge))
        {
          bIsValid = true;
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bIsValid;
    }

    public bool IsValidNames(string sNames, string sDictionary, bool bAllowInitials, int nMaxNamesToAllow)
    {      
      bool bValid = false;
      // Null or empty input is invalid before any dictionary is loaded.
      if (sNames == null || sNames.Length == 0)
      {
        return false;
      }
      try
      {        
        // 1. Replace characters that should have been replaced!
        Regex rx1 = new Regex("[\\.,]");
        // Periods and commas become spaces, so "J.R. Smith" becomes separate tokens "J", "R" and
        // "Smith".
        sNames = rx1.Replace(sNames, " ");

        // 1.1 Test to see if there are any non-alphabet characters left. If there are return false.
        Regex rx1_1 = new Regex("[^\\p{Ll}\\p{Lu}\\p{Lt}\\p{Lo}\' ]");
        // Any remaining character other than a letter, apostrophe or space makes the whole input
        // invalid. Digits and hyphens fail here.
        if (rx1_1.IsMatch(sNames))
        {
          return false;
        }

        // 2. Replace multiple spaces with single space
        Regex rx2 = new Regex(" {2,}");
        // Collapsing runs of spaces keeps Split from producing empty tokens between names.
        sNames = rx2.Replace(sNames, " ");
        sNames = sNames.Trim();

        // 3. Split string on spaces        
        string [] sTokens = sNames.Split(' ');    
        
        // 3.1 Check the number of names is not greater than the nMaxNamesToAllow param
        bool bMaxNamesReached = false;
        // A cap of 0 or less means no limit on the number of names. Exceeding a positive cap
        // returns false without any dictionary lookup.
        if (nMaxNamesToAllow > 0 && (sTokens.Length > nMaxNamesToAllow))
        {
          bValid = false;
          bMaxNamesReached = true;
        }

        // 4. Check each name against the dictionary unless the name length is 1 and
        // bAllowInitials is true
        if (!bMaxNamesReached)
        {
          // Every token must pass. Tokens longer than one character need a dictionary hit, and
          // one-character tokens pass only when initials are allowed.
          foreach (string ss in sTokens)
          {
            if (ss.Length > 1)
            {
              bValid = IsInDictionary(ss, sDictionary);
              if (bValid)
              {
                continue;
              }
            }
            else if (bAllowInitials)
            {
              // A token of length 0 or 1 is treated as an initial here.
              bValid = true;
              continue;
            }
            else
            {
              bValid = false;
              break;
            }
            // Reached only when a multi-character token is not in the dictionary. bValid is false
            // then, so the loop ends and the input is rejected.
            break;
          }          
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bValid;
    }

    public bool IsInRelation(string sA, string sB, string sDictionary)
    {
      bool bInRelation = false;

      // Both null gives false. When only one is given, the check is whether that side appears
      // anywhere in the relation dictionary.
      if (sA == null && sB == null)
      {
        return bInRelation;
      }
      try
      {
        // Load Relation too if not loaded already
        if (!m_htSuperStrings.ContainsKey(sDictionary.ToLower()))
        {
          // As in FindRelation, any existing key for the dictionary name, including one set by
          // LoadAuthority, skips loading.
          LoadRelation(sDictionary);
        }

        bool bBPresent = false;

        if (sB != null && sB != "") 
        {
          // B presence is tested through the per-B keys that LoadRelation adds to
          // m_htSuperStrings, for example "places" + "france".
          sB = sB.Trim().ToLower(); // Relation dictionary is case-insensitive
          bBPresent = m_htSuperStrings.ContainsKey(sDictionary.ToLower() + sB);	
        } 

        bool bAPresent = false;        
        if (sA != null && sA != "")
        {
          sA = sA.Trim().ToLower();
          // A presence is tested through the relation map key, lowercased A plus lowercased
          // dictionary name.
          bAPresent = m_htRelationMap.ContainsKey(sA + sDictionary.ToLower());
        } 
      
        // An empty string is non-null, so it takes these branches. Its presence flag stays false,
        // which makes an empty side never match.
        if (sA != null && sB == null) 
        {
          bInRelation = bAPresent;
        } 
        else if (sB != null && sA == null) 
        {
          bInRelation = bBPresent;
        }
       
        else if (sA != null && sB != null
          && bAPresent && bBPresent
          && m_htRelationMap.ContainsKey(sA + sDictionary.ToLower()))
        {
          // With both sides present, B must be among A's stored alternates, compared ignoring
          // case.
          List<string> alAlternates = (List<string>)m_htRelationMap[sA + sDictionary.ToLower()];          
          foreach (string s in alAlternates)
          {
            if (sB.ToLower(m_formatProvider) == s.ToLower(m_formatProvider))
            {
              bInRelation = true;
              break;
            }
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bInRelation;
    }

    public bool IsValidImmgDateForBirLoc(string sBirLoc, string sImmgDate, string sDictionary)
    {
      if (sBirLoc == null)
      {
        throw new NullParameterException(String.Format(m_formatProvider, m_Rm.GetString("NullParam"), "sBirLoc"));
      }
      if (sImmgDate == null)
      {
        throw new NullParameterException(String.Format(m_formatProvider, m_Rm.GetString("NullParam"), "sImmgDate"));
      }
      if (sDictionary == null)
      {
        throw new NullParameterException(String.Format(m_formatProvider, m_Rm.GetString("NullParam"), "sDictionary"));
      }
      bool bValid = false;

      try
      {
        // Birth locations found in the dictionary must come with an empty immigration date.
        // Locations not in the dictionary need a non-empty one.
        if (IsInDictionary(sBirLoc, sDictionary))
        {
          if (sImmgDate == null || sImmgDate.Length == 0)
          {
            bValid = true;
          }
        }                                                           
        else
        {
          if (sImmgDate.Length > 0)
          {
            bValid = true;
          }
        }
      }
      catch (Exception)
      {
        throw;
      }
      return bValid;
    }

    public bool IsInOrder(string list, string listType, int checkForGaps, int gapStep)
    {
      // Only a null list throws here. A list without '|' has one token and is in order.
      if (list == null)
      {
        throw new NullParameterException(String.Format(m_formatProvider, m_Rm.GetString("NullParam"), "list"));
      }
      bool bIsInOrder = true;

      //"FIRSTNAME|MIDDLENAME AAA BBB|SIREN|1972-01-01|LASTNAME|SAAA SBBB|SDDD"
      string[] tokens = list.Split('|');
      try {
        IComparer comp;
        // listType is matched case-sensitively against "ALPHA", "NUMERIC" and "DATE". Any other
        // value throws ArgumentException, which the catches below do not handle.
        switch (listType)
        {
          case "ALPHA" :
            // Gaps are checked only when checkForGaps is exactly 1. Otherwise a step of 0 is
            // passed to the comparer.
            if (checkForGaps == 1)
              comp = new AlphaComparer(gapStep, SortDirection.Ascending);
            else
              comp = new AlphaComparer(0, SortDirection.Ascending);
            break;
          case "NUMERIC":
            if (checkForGaps == 1)
              comp = new NumericComparer(gapStep, SortDirection.Ascending);
            else
              comp = new NumericComparer(0, SortDirection.Ascending);
            break;
          case "DATE":
            if (checkForGaps == 1)
              comp = new DateComparer(gapStep, SortDirection.Ascending);
            else
              comp = new DateComparer(0, SortDirection.Ascending);
            break;
          default:
            throw new ArgumentException(String.Format(m_formatProvider, m_Rm.GetString("UnexpectedValue"), "listType", listType));
        }
        // Compares each adjacent pair in turn. Example: "1|2|3" compares (1,2) and then (2,3).
        for (int i = 0; i < tokens.Length; i++)
        {
          if ((i + 1) > tokens.Length - 1)
            break;
          // The return value is not used. Only a GapException or OrderException from the comparer
          // makes the result false, and any other exception propagates.
          comp.Compare(tokens[i], tokens[i + 1]);
        }
      }
      catch (GapException)
      {
        bIsInOrder = false;
      }
      catch (OrderException)
      {
        bIsInOrder = false;
      }
      return bIsInOrder;
    }

    public string GetDictionarySuggestions(string inputPattern, string dictionary, int maxSuggestions, int maxEditDistance, bool useEditDistance)
    {
      string sSuggestions = "";
      // Edit-distance mode returns words ordered by distance and then alphabetically within each
      // distance. Regex mode returns words in dictionary order.
      if (useEditDistance)
      {
        SortedDictionary<int, List<string>> SortedSuggestions = GetEditDistanceSuggestions(inputPattern, dictionary, maxEditDistance);
        int counter = 0;
        foreach (KeyValuePair<int, List<string>> entry in SortedSuggestions)
        {
          if (counter >= maxSuggestions)
          {
            break;
          }
          // Sorting each bucket before output keeps ties in alphabetical order. Buckets already
          // come in ascending distance from the SortedDictionary.
          entry.Value.Sort();
          foreach (string word in entry.Value)
          {
            if (counter >= maxSuggestions)
            {
              break;
            }
            // Each word is appended after a ';', so this mode's result starts with ';' (for
            // example ";smith;smyth"), while regex mode ends each word with ';'.
            sSuggestions = String.Format("{0};{1}", sSuggestions, word);
            counter++;
          }
        }
      }
      else
      {
        sSuggestions = GetRegexSuggestions(inputPattern, dictionary, maxSuggestions);
      }
      return sSuggestions;
    }

    #region Private Methods
    private bool ListContainsString(List<string> list, string s)
    {
      bool bFound = false;
      // Linear scan with current-culture lowercasing on both sides. Cost grows with the size of
      // the list for every lookup.
      foreach (string s1 in list)
      {
        if (s1.ToLower() == s.ToLower())
        {
          bFound = true;
          break;
        }
      }
      return bFound;
    }

    private int ProcessAgeString(string sAge, string sCulture){
      // Only cultures whose name starts with "en" are supported. Others throw
      // NotImplementedException, which callers such as IsAgeLess do not catch.
      if (!sCulture.ToLower().StartsWith("en"))
      {
        throw new NotImplementedException(String.Format(m_formatProvider, m_Rm.GetString("CultureNotSupported"), sCulture));
      }
      
      int nAge = 0;

      sAge = sAge.Trim();
      // Inner spaces are removed so that "6 wks" and "6wks" match the same pattern.
      sAge = sAge.Replace(" ", "");
      // One to four digits followed by a unit. "mos" and a trailing period are not accepted here,
      // although IsValidAge accepts them.
      Regex rx = new Regex(@"^(\d{1,4})(m|mo|months|w|wks|weeks|d|days)$");
      Match m = rx.Match(sAge);
      if (m.Groups.Count == 3)
      {
        string sValue = m.Groups[1].Value;
        string sModifier = m.Groups[2].Value;        
        int nArg = int.Parse(sValue, m_formatProvider);
        switch (sModifier)
        {
          case "m":
          case "months":
          case "mo":
            // Conversions use integer division into whole years. Example: "18m" gives 1, "104w"
            // gives 2, and "364d" gives 0.
            nAge = nArg/12;
            break;
          case "w":
          case "wks":
          case "weeks":
            nAge = nArg/52;
            break;
          case "d":
          case "days":
            nAge = nArg /365;
            break;
          default:
            throw new BadAgeModifierException(String.Format(m_formatProvider, m_Rm.GetString("BadModifier"), sModifier));
        }
      }
      else
      {
        throw new InvalidAgeFormatException(String.Format(m_formatProvider, m_Rm.GetString("InvalidAge"), sAge));
      }

      return nAge;
    }

    private SortedDictionary<int, List<string>> GetEditDistanceSuggestions(string inputPattern, string dictionary, int maxEditDistance)
    {
      SortedDictionary<int, List<string>> SortedSuggestions = new SortedDictionary<int, List<string>>();

      try
      {
        // Load Authority if it has not been loaded already
        if (!m_htSuperStrings.ContainsKey(dictionary.ToLower(m_formatProvider)))
        {
          // Loading happens only when the name is absent. A null entry left by LoadRelation is
          // then cast as is below.
          LoadAuthority(dictionary, true);
        }

        if (!(bool)m_bFastLookupModes[dictionary.ToLower()])
        {
          foreach (string word in (List<String>)m_htSuperStrings[dictionary.ToLower(m_formatProvider)])
          {
            // Distance is computed on raw strings, so case counts. In fast mode the keys are
            // lowercased, and "Smith" against key "smith" gives distance 1.
            int dist = GetEditDistance(word, inputPattern);
            if (dist <= maxEditDistance)
            {
              if (SortedSuggestions.ContainsKey(dist))
              {
                SortedSuggestions[dist].Add(word);
              }
              else
              {
                List<string> thelist = new List<string>();
                thelist.Add(word);
                SortedSuggestions.Add(dist, thelist);
              }
            }
          }
        }
        else
        {
          // Fast mode compares the lowercased keys, so suggestions from this branch come back in
          // lower case.
          Hashtable dict = (Hashtable)m_htSuperStrings[dictionary.ToLower(m_formatProvider)];

          foreach (DictionaryEntry entry in dict)
          {
            string word = entry.Key.ToString();
            int dist = GetEditDistance(word, inputPattern);
            if (dist <= maxEditDistance)
            {
              if (SortedSuggestions.ContainsKey(dist))
              {
                SortedSuggestions[dist].Add(word);
              }
              else
              {
                List<string> thelist = new List<string>();
                thelist.Add(word);
                SortedSuggestions.Add(dist, thelist);
              }
            }
          }
        }
      }
      catch (Exception)
      {
        throw;
      }

      return SortedSuggestions;
    }

    private string GetRegexSuggestions(string inputPattern, string dictionary, int maxSuggestions)
    {
      StringBuilder sbRegex = new StringBuilder();
      // Builds one character class per input position from the previous, current and next
      // characters, so each letter may be off by one place. Example: "cat" gives "[ca][cat][at]".
      for (int i = 0; i < inputPattern.Length; i++)
      {
        string before = "";
        string curr = inputPattern[i].ToString();
        string next = "";
        if (i + 1 < inputPattern.Length)
        {
          next = inputPattern[i + 1].ToString();
        }

        // Escapes regex metacharacters, including '-', so that a '-' inside the character class
        // cannot form a range.
        curr = Regex.Replace(curr, @"([\-\+\*\?\]\[\)\(\^\$])", @"\$1", RegexOptions.IgnoreCase);
        next = Regex.Replace(next, @"([\-\+\*\?\]\[\)\(\^\$])", @"\$1", RegexOptions.IgnoreCase);

        if (i == 0)
        {
          sbRegex.Append("[" + curr + next + "]");
        }
        else
        {
          before = inputPattern[i - 1].ToString();
          before = Regex.Replace(before, @"([\-\+\*\?\]\[\)\(\^\$])", @"\$1", RegexOptions.IgnoreCase);
          sbRegex.Append("[" + before + curr + next + "]");
        }
      }

      StringBuilder sbRet = new StringBuilder();

      try
      {
        if (!m_htSuperStrings.ContainsKey(dictionary.ToLower(m_formatProvider)))
        {
          LoadAuthority(dictionary, true);
        }

        int counter = 0;
        if (!(bool)m_bFastLookupModes[dictionary.ToLower()])
        {
          foreach (string word in (List<String>)m_htSuperStrings[dictionary.ToLower(m_formatProvider)])
          {
            if (counter >= maxSuggestions)
            {
              break;
            }
            // The pattern is unanchored, so a word matches when the class sequence occurs anywhere
            // in it. Results stop at maxSuggestions in list order.
            if (Regex.IsMatch(word, sbRegex.ToString(), RegexOptions.IgnoreCase))
            {
              sbRet.Append(word + ";");
              counter += 1;
            }
          }
        }
        else
        {
          // Hashtable enumeration order is not defined, so in fast mode which words fill
          // maxSuggestions is not predictable.
          Hashtable dict = (Hashtable)m_htSuperStrings[dictionary.ToLower(m_formatProvider)];

          foreach (DictionaryEntry entry in dict)
          {
            if (counter >= maxSuggestions)
            {
              break;
            }
            if (Regex.IsMatch(entry.Key.ToString(), sbRegex.ToString(), RegexOptions.IgnoreCase))
            {
              sbRet.Append(entry.Key.ToString() + ";");
              counter += 1;
            }
          }
        }        
      }
      catch (Exception)
      {
        throw;
      }

      return sbRet.ToString();
    }

    /// <summary>
    /// Levenshtein distance between s and t: the fewest single-character insertions, deletions and
    /// substitutions. Example: "cat" and "cut" give 1, and "" and "abc" give 3.
    /// </summary>
    private int GetEditDistance( string s , string t )
    {
      ////////////////////////////////////////////////////////////////////////
      // wikipedia
      // http://en.wikipedia.org/wiki/Levenshtein_distance
      ////////////////////////////////////////////////////////////////////////
      int n = s.Length ;
      int m = t.Length ;
      // Rows follow t and columns follow s. The first row and column hold the cost of building a
      // prefix from nothing.
      int[,] d = new int[m+1, n+1] ;

      int i ;
      int j ;
      int cost ;
      int min1 ;

      // Step 1 
      for ( i = 0 ; i <= m ; i++ )
      {
        d[i, 0] = i ;
      }
      for ( j = 0 ; j <= n ; j++ )
      {
        d[0, j] = j ;
      }

      // Step 2
      j = 1 ;

      // Step 3
      for ( i = 0 ; i < s.Length ; i++ )
      {
        // z walks the rows (positions in t) while j walks the columns (positions in s). Each outer
        // pass fills one column below the header row.
        int z = 1 ;
        // Step 4
        for ( int k = 0 ; k < t.Length ; k++ )
        {
          // Step 5
          cost = 0 ;
          if ( s[i] != t[k] )
          {
            cost = 1 ;
          }

          // Step 6 
          int r1 = 0 ;
          int r2 = 0 ;
          int r3 = 0 ;

          // r1 counts a deletion, r2 an insertion and r3 a substitution or a free match. The
          // smallest goes into d[z, j].
          r1 = d[(z - 1), j] + 1 ;
          r2 = d[z, (j - 1)] + 1 ;
          r3 = d[(z - 1), (j - 1)] + cost ;

          if ( r1 < r2 )
          {
            if ( r1 < r3 )
            {
              min1 = r1 ;
            }
            else {
              min1 = r3 ;
            }
          }
          else if ( r2 < r3 )
            {
              min1 = r2 ;
            }
          else
            {
              min1 = r3 ;
            }
          // Step 6A: Cell d[z, j] of the matrix equals the minimum of:
          // 1. The cell immediately above plus 1: d[z - 1, j] + 1.
          // 2. The cell immediately to the left plus 1: d[z, j - 1] + 1.
          // 3. The cell diagonally above and to the left plus the cost: d[z - 1, j - 1] + cost.

          // Step 6B
          d[z, j] = min1 ;
          z++ ;
        } // for k...

        // Step 7
        j++ ;
      }

      // Step 8  
      return d[m, n] ;
    }

    /// <summary>
    /// Limits what the recent-words file can deserialize to the three types that
    /// AddRecentlyUsedWord writes.
    /// </summary>
    private sealed class MruSerializationBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        if (typeName == typeof(Hashtable).FullName)
        {
          return typeof(Hashtable);
        }
        if (typeName == typeof(string).FullName)
        {
          return typeof(string);
        }
        // Generic type names include the assembly-qualified argument, so the prefix up to
        // "System.String," identifies a List<string> whatever the runtime version text after it.
        if (typeName.StartsWith("System.Collections.Generic.List`1[[System.String,", StringComparison.Ordinal))
        {
          return typeof(List<string>);
        }
        // Any other type stops deserialization. AddRecentlyUsedWord replaces the table after this
        // error, and FindMostRecent passes it on.
        throw new SerializationException("Unexpected type in the recently used words file: " + typeName);
      }
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      if( components != null )
        components.Dispose();

      // Trace.Close flushes and closes the process-wide trace listeners, not just this instance's.
      Trace.Close();
      // Closing the mutex releases this instance's handle. Other processes keep their own handles
      // to the same named mutex.
      m_mtxSharedResource.Close();
      
    }

    #endregion
  }
}
