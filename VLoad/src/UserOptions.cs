/*
 * Holds the user's chosen settings, currently just a language code that defaults to "en", and
 * stores them as XML through XmlSerializer. Saving serializes into memory and then writes those
 * bytes to the target file. Loading reads the whole file, deserializes it and replaces the
 * caller's reference. Both methods catch every exception and report only true or false.
 */
namespace VLoad
{
    using System;
    using System.Linq;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// User defineable options to apply the user settings
    /// </summary>
    public class UserOptions
    {
        /// <summary>
        /// User language
        /// </summary>
        public string language = "en";

        /// <summary>
        /// create a new instance
        /// </summary>
        public UserOptions()
        {
        }
        /// <summary>
        /// create a copy of an existing instance
        /// </summary>
        /// <param name="orig">The instance to copy from</param>
        public UserOptions(UserOptions orig)
        {
            // If orig is null, the NullReferenceException is caught and language keeps its default
            // of "en".
            try
            {
                this.language = orig.language;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// save user settings to file
        /// </summary>
      public static bool SaveSettingsFile(UserOptions settings, string filename)
      {
         MemoryStream theStream = null;
         FileStream outFile = null;

         try
         {
            theStream = new MemoryStream();
            // FileMode.Create makes a new file or truncates an existing one.
            outFile = new FileStream(filename, FileMode.Create, FileAccess.Write);

            XmlSerializer xmlSer = new XmlSerializer(typeof(UserOptions));
            xmlSer.Serialize(theStream, settings);
            theStream.Seek(0, SeekOrigin.Begin);
            outFile.Write(theStream.ToArray(), 0, (int)theStream.Length);
            theStream.Close();
            outFile.Close();
            return true;
         }
         catch (Exception)
         {
            return false;
         }
         finally
         {
            // Both streams are closed here as well as in the try block, so they are also released
            // on the failure path; closing a stream a second time has no effect.
            if (theStream != null)
               theStream.Close();
            if (outFile != null)
               outFile.Close();
         }
      }

      /// <summary>
      /// Load user settings from file
      /// </summary>
      public static bool LoadSettingsFile(ref UserOptions settings, string filename)
      {
         MemoryStream theStream = null;

         try
         {
            // When the file is missing, the method returns false and leaves settings untouched.
            if (!File.Exists(filename))
               return false;

            byte[] inFileBytes = File.ReadAllBytes(filename);

            XmlSerializer xmlSer = new XmlSerializer(typeof(UserOptions));
            theStream = new MemoryStream(inFileBytes);
            theStream.Seek(0, SeekOrigin.Begin);
            // settings is assigned only after deserialization succeeds, so a malformed file
            // returns false and leaves the caller's object unchanged.
            settings = (UserOptions)xmlSer.Deserialize(theStream);
            theStream.Close();
            return true;
         }
         catch (Exception)
         {
            return false;
         }
         finally
         {
            if (theStream != null)
               theStream.Close();
         }
      }
    }
}
