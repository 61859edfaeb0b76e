/*
 * Saves and loads a SetupFile as XML through XmlSerializer. Every exception is caught and reported
 * as a false return instead of being thrown to the caller.
 */
namespace TorraTix.Wrapper
{
    using Microsoft.VisualBasic;
    using TorraTix.Common;
    using System.IO;
    using System.Dynamic;
    using System.Xml.Serialization;

    class SetupFileAccess
    {
        public bool SaveSetupData(string FilePath, ref SetupFile SaveData)
        {
            bool result = true;
            try
            {
                XmlSerializer myXmlSerializer = new XmlSerializer(typeof(SetupFile));
                // FileMode.Create overwrites any existing file at the path.
                FileStream myFileStream = new FileStream(FilePath, FileMode.Create);

                myXmlSerializer.Serialize(myFileStream, SaveData);
                myFileStream.Close();
            }
            catch
            {
                result = false;
            }

            return result;
        }

        public bool LoadSetupData(string FilePath, out SetupFile LoadData)
        {
            bool result = true;

            try
            {
                XmlSerializer myXmlSerializer = new XmlSerializer(typeof(SetupFile));
                // FileMode.Open throws when the file is absent, which comes back as false.
                FileStream myFileStream = new FileStream(FilePath, FileMode.Open);

                LoadData = (SetupFile)myXmlSerializer.Deserialize(myFileStream);
                myFileStream.Close();
            }
            catch
            {
                result = false;
                // An out parameter must be assigned on every path, so any failure yields null;
                // callers should check the result first.
                LoadData = null;
            }
            return result;
        }

    }
}
