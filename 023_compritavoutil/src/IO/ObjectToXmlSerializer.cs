using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace com.pritavo.util.IO
{
	/// <summary>
	/// This class takes an object and turns it into its XML equivalent.
	/// </summary>
	public class ObjectToXmlSerializer
	{
        private object objectGraph;
			
	    public ObjectToXmlSerializer(object objectGraph)
	    {
	    	ObjectGraph = objectGraph; 
	    }

        /// <summary>
        /// Writes and flushes the bytes but leaves the stream open.
        /// </summary>
        public void serialize(Stream outputStream)
        {
            byte[] results = serialize();
            outputStream.Write(results, 0, results.Length);
            outputStream.Flush();
        }

		/// <summary>
		/// Writes the same bytes that serialize() returns to the given file.
		/// </summary>
		public void serialize(string file)
		{
            SaveFileToDisk.saveBinary(file, serialize());
		}

        /// <summary>
        /// The results is a byte array representing a UTF8 string.  I have to return it this way so
        /// that it will still display properly when saved as an XML file in FireFox or IE.
        /// </summary>
        public byte[] serialize()
		{
			MemoryStream memoryStream = new MemoryStream(); 
			// The runtime type is used, so a subclass is written with its own members. That type
			// needs a public parameterless constructor.
			XmlSerializer serializer = new XmlSerializer(ObjectGraph.GetType());
			XmlTextWriter writer = new XmlTextWriter(memoryStream, System.Text.Encoding.UTF8);

			serializer.Serialize(writer, ObjectGraph);
            memoryStream = (MemoryStream)writer.BaseStream;
            return memoryStream.ToArray();
		}

        /// <summary>
        /// Serializes again on every call, so it reflects the object's current state.
        /// </summary>
        public override string ToString()
		{
            return convertUTF8ByteArrayToString(serialize());
		}

        private static string convertUTF8ByteArrayToString(byte[] characters) 
        { 
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding(); 
            return encoding.GetString(characters); 
        }

		/* 
		 * GETTERS AND SETTERS
		 */

		public object ObjectGraph
		{
			get{ return objectGraph; }
			set
			{ 
				objectGraph = null;
				objectGraph = value;			
			}
		}

		/*
		 *  STATIC METHODS
		 */ 
		public static object deserialize(string xml, Type type)
		{
			XmlSerializer serializer = new XmlSerializer(type);
			return serializer.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));
		}
	}
}
