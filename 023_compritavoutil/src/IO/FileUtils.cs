/*
 * Maps file names to MimeType values by their extension, reads the name part of a path, and tests
 * whether a path exists as a directory.
 */
using System;
using System.IO;
using com.pritavo.util.commons;
using com.pritavo.util.strings;

namespace com.pritavo.util.IO
{
    public class FileUtils
    {
        public static MimeType getMimeType(String fileName) {
            // The extension is taken after the last dot and uppercased before the enum lookup. For
            // example, "a.tar.gz" yields "GZ". A name with no dot yields the whole uppercased
            // name.
            String[] splits = fileName.Split('.');
		    String extension = splits[splits.Length-1].ToUpper();
                    
            try {
                return (MimeType)Enum.Parse(typeof(MimeType), extension);
            } catch {
                return MimeType.DEFAULT;
            }
        }
    
	    public static bool isMimeType(String fileName, MimeType mimeType) {
		    return mimeType == getMimeType(fileName);
	    }
	
	    public static String getFileNameFromFullPath(String path) {
		    FileInfo info = new FileInfo(path);
		    return info.Name;
	    }
	
	    public static bool isDirectory(String fullPath) {
		    FileInfo info = new FileInfo(fullPath);

            // FileInfo.Exists is false for directories, so the extra Directory.Exists check lets
            // directories reach the attribute test.
            if(info.Exists || Directory.Exists(fullPath)) {
			    return ((File.GetAttributes(fullPath) & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory);
            }

		    // This is only reached when neither a file nor a directory exists, so info.Exists is
		    // false here.
		    return info.Exists;
	    }
    }
}
