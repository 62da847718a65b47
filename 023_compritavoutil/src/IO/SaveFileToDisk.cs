/*
 * Writes text or raw bytes to a file, creating it or replacing whatever was there. Both text
 * overloads without an encoding delegate to the encoding overload with UTF-8. Any failure during
 * writing is rethrown as a plain Exception that carries the original error as its inner exception.
 * The finally blocks close the writer, which in turn closes the underlying stream.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace com.pritavo.util.IO
{
    public class SaveFileToDisk
    {
        public static void saveText(String path, String text) {
            saveText(path, text, Encoding.UTF8);
        }
        
        /// <summary>
        /// Each line gets a trailing Environment.NewLine, including the last one. An empty sequence
        /// produces an empty file.
        /// </summary>
        public static void saveText(String path, IEnumerable<string> text) {
            StringBuilder builder = new StringBuilder();
            foreach (String line in text)
            {
                builder.AppendLine(line);
            }

            saveText(path, builder.ToString(), Encoding.UTF8);
        }
        
        public static void saveText(String path, String text, Encoding encoding) {
            StreamWriter writer = null;
        
            try
            {
                // FileInfo.Create truncates an existing file. When Encoding.UTF8 is passed,
                // StreamWriter writes its byte-order mark before the text.
                FileInfo info = new FileInfo(path);
                writer = new StreamWriter(info.Create(), encoding);
                writer.Write(text);
                writer.Flush();
            } catch (Exception e)
            {
                // Wrapping the error hides its original type from callers, but the cause stays
                // reachable through InnerException.
                throw new Exception("Error while writing to disk!", e);
            } finally {
                if (writer != null) {
                    // Closing the StreamWriter also closes the FileStream that FileInfo.Create
                    // returned.
                    writer.Close();
                }
            }
        }
        
        public static void saveBinary(String path, byte[] buffer) {
            FileStream fileOutputStream = null;
            BinaryWriter writer = null;
        
            try
            {
                // FileMode.Create overwrites an existing file or creates a new one.
                fileOutputStream = new FileStream(path, FileMode.Create);
                writer = new BinaryWriter(fileOutputStream);
                writer.Write(buffer);
                writer.Flush();
            } catch (Exception e)
            {
                throw new Exception("Error while writing file to disk!", e);
            } finally {
                if (writer != null) {
                    // Closing the BinaryWriter also closes fileOutputStream.
                    writer.Close();
                }
            }
        }
    }
}
