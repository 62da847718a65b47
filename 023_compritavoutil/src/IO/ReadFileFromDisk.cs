using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;

namespace com.pritavo.util.IO
{
    public class ReadFileFromDisk
    {
        /// <summary>
        /// Reads a binary file into a byte array
        /// </summary>
        /// <param name="filename">A fully qualified path to the file</param>
        /// <returns>A byte array of the file contents</returns>
        /// <exception cref="FileNotFoundException"></exception>
        /// <exception cref="IOException"></exception>
        public static byte[] readBinaryFile(String filename)
        {
            byte[] buffer = null;
            FileInfo fi = new FileInfo(filename);
            
            // A missing file is reported after this branch as FileNotFoundException, not as an
            // IOException.
            if (fi.Exists)
            {
                long numBytes = fi.Length;
                BinaryReader binReader = new BinaryReader(fi.OpenRead());

                try
                {
                    // The cast limits the read to int.MaxValue bytes. A larger length overflows
                    // the int and the read fails.
                    buffer = binReader.ReadBytes((int)numBytes);
                    binReader.Close();
                }
                catch (Exception e)
                {
                    // Any failure in the read is rethrown as IOException, with the original
                    // exception kept as the inner exception.
                    throw new IOException(e.Message, e); 
                }
                finally
                {
                    // Close runs again here even after the close inside the try. A second Close on
                    // the reader has no further effect.
                    binReader.Close();
                }

                return buffer;
            }

            throw new FileNotFoundException("The file '" + filename + "' was not found");
        }

        /// <summary>
        /// Reads a text file and stores each line in a list if available
        /// </summary>
        /// <param name="filename">A fully qualified path to the file</param>
        /// <returns>A collection each containing a line from the text file</returns>
        /// <exception cref="Exception"></exception>
        public static List<String> readTextFile(String filename)
        {
            List<String> lines = new List<String>();
            StreamReader reader = null;

            try
            {
                FileInfo info = new FileInfo(filename);

                // OpenText decodes the file as UTF-8. A missing file throws here and reaches the
                // general catch below.
                reader = info.OpenText();
                String line;

                // ReadLine removes the line terminators. An empty file gives an empty list, not
                // null.
                while ((line = reader.ReadLine()) != null)
                {
                    lines.Add(line);
                }

                return lines;
            }
            catch (Exception e)
            {
                // Every error, including a missing file, is wrapped in a plain Exception with the
                // cause kept as the inner exception.
                throw new Exception("Error reading text file'" + filename + "' :", e);
            }
            finally
            {
                if (reader != null) 
                    reader.Close();
            }
        }

        /// <summary>
        /// Reads a text file and concatenates all lines in a String variable
        /// </summary>
        /// <param name="filename">A fully qualified path to the file</param>
        /// <returns>A String with all lines concatenated from the file</returns>
        /// <exception cref="Exception"></exception>
        public static String readTextFileConcatenation(String filename)
        {
            StreamReader reader = null;

            try
            {
                FileInfo fi = new FileInfo(filename);

                reader = fi.OpenText();

                // Unlike readTextFile, the line breaks are kept exactly as they appear in the
                // file.
                return reader.ReadToEnd();
            }
            catch (Exception e)
            {
                throw new Exception("Error reading text file'" + filename + "' :", e);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }
    }
}
