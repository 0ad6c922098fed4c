/*
 * Writes InstrumentParameters to an XML file and reads it back with XmlSerializer. FileSerialize
 * first tries to create a new file. If that or the write fails with anything other than
 * SerializationException, it asks the user whether to replace the file and, on Yes, overwrites it
 * in a second attempt. FileDeserialize opens an existing file and returns the loaded object, or
 * null when deserialization fails. Problems are logged to the console.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace LB124_LB134_Com
{
    /// <summary>
    /// Klasse InstrumentParameters serialisieren
    /// </summary>
    internal class SerializationHelper
    {
        /// <summary>
        /// Klasse InstrumentParameters serialisieren
        /// </summary> 
        /// <param name="p_oInstPara"></param> 
        /// <param name="fileName"></param>
        public static void FileSerialize(InstrumentParameters p_oInstPara, string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(p_oInstPara.GetType());
            FileStream streamJob = null;
            try
            {
                // FileMode.CreateNew throws IOException when the file already exists, which sends
                // control to the general catch and its replace prompt.
                streamJob = new FileStream(fileName, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite);
                serializer.Serialize(streamJob, p_oInstPara);
                Console.WriteLine("Objekt serialisiert!");
                streamJob.Close();
            }
            catch (SerializationException e)
            {
                Console.WriteLine("Failed to Serialize. Reason: " + e.Message);
                streamJob.Close();
            }
            catch (Exception e)
            {
                // streamJob is still null when opening the file failed, hence the null-conditional
                // close; XmlSerializer reports its errors as InvalidOperationException, so those
                // also reach this prompt rather than the SerializationException branch.
                streamJob?.Close();
                string str_replace = LB124_LB134_Com.Properties.Resources.str_replace;
                DialogResult result = MessageBox.Show(e.Message + Environment.NewLine + str_replace,
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Declining returns without writing anything further.
                if (result == DialogResult.Yes)
                {
                    FileStream streamFile = null;
                    try
                    {
                        // This replaces the existing file, emptied first, after the user agreed.
                        streamFile = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                        serializer.Serialize(streamFile, p_oInstPara);
                        Console.WriteLine("Objekt serialisiert!");
                        streamFile.Close();
                    }
                    catch (SerializationException e1)
                    {
                        Console.WriteLine("Failed to Serialize. Reason: " + e1.Message);
                        streamFile.Close();
                    }
                    catch (Exception e1)
                    {
                        // Failures on the second attempt are shown to the user.
                        streamFile?.Close();
                        Console.WriteLine("Failed to Serialize. Reason: " + e1.Message);
                        MessageBox.Show(e1.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
        }

        /// <summary>
        /// Serialisierte Klasse InstrumentParameters deserialisieren
        /// </summary>
        /// <param name="fileName">zu ladende Datei</param> 
        /// <returns>geladene Klasse oder null</returns>
        public static InstrumentParameters FileDeserialize(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(InstrumentParameters));
            // The file is opened outside the try, so a missing or locked file throws to the caller
            // instead of producing null.
            FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            InstrumentParameters InstPara = null;
            try
            {
                InstPara = (InstrumentParameters)serializer.Deserialize(stream);
                // The stream is closed here and again in finally; closing a FileStream twice has
                // no further effect.
                stream.Close();
                Console.WriteLine("Objekt wurde deserialisiert!");
                return InstPara;

            }
            catch (SerializationException e)
            {
                Console.WriteLine("Failed to Deserialize. Reason: " + e.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("Failed to Deserialize. Reason: " + e.Message);
            }
            finally
            {
                stream.Close();
            }
            // Reached only after a caught exception, so InstPara is still null here.
            return InstPara;
        }
    }

}
