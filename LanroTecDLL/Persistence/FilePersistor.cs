using System;
using System.Text.RegularExpressions;
using LanroTecDLL.Common;
using System.IO;

namespace LanroTecDLL.Persistence {
    /// <summary>
    /// Class for a FilePersistor to be used in the <code>EDISender</code> and the <code>EDIRetriever</code> classes
    /// </summary>
    public class FilePersistor : AbstractPersistor {
        /// <summary>
        /// De locatie waar het bericht wordt neergezet (netwerk | lokaal)
        /// </summary>
        public string Path { get; private set; }


        /// <summary>
        /// Path always ends with a backslash, and the code below relies on this.
        /// </summary>
        public FilePersistor(String path) {
            Path = path + "\\";
        }

        /// <summary>
        /// Schrijf het bericht naar de locatie <code>Path</code>, waarbij 
        /// de naam gelijk is aan het berichtid.
        /// </summary> 
        /// <param name="message">the passed EDI message to file</param>
        public override void PersistMessage(EDIMessage message) {
            String[] paths;
            // Needs Path to be at least two characters. A UNC path is stripped of its leading "\\"
            // before splitting, so the server name stays one segment: "\\srv\share\in\" gives
            // "\\srv", "share", "in".
            if (Path.Substring(0, 2) == "\\\\") {
                //it is a network drive
                paths = Path.Substring(2, Path.Length - 2).Split('\\');
                paths[0] = "\\\\" + paths[0];
            } else {
                paths = Path.Split('\\');
            }
            String tempPath = paths[0] + "\\";
            // Each prefix below the first segment is created in turn. The drive or server root
            // itself is never created.
            for (int i = 1; i < paths.Length; i++) {
                tempPath += paths[i] + "\\";
                if (!Directory.Exists(tempPath)) {
                    Directory.CreateDirectory(tempPath);
                }

            }
            // Throws before anything is written if the id would leave Path.
            String filePath = ResolveMessagePath(message.MessageId);
            //delete file if it exists
            if (File.Exists(filePath)) {
                File.Delete(filePath);
            }
            //write file if needed
            if (!File.Exists(filePath)) {
                using (StreamWriter sw = File.CreateText(filePath)) {
                    // Lines are split on LF or CRLF and rewritten with WriteLine, so the line
                    // endings become Environment.NewLine. A trailing newline gives an extra empty
                    // line: "A\nB\n" is written as three lines.
                    foreach (var line in Regex.Split(message.MessageContent, "\r?\n")) {
                        sw.WriteLine(line);
                    }
                }
            }
            //set the date
            try {
                // A CreationDate outside the file system's range throws here. That error is only
                // logged, and the file keeps its write-time timestamps.
                File.SetCreationTime(filePath, message.CreationDate);
                File.SetLastAccessTime(filePath, message.CreationDate);
                File.SetLastWriteTime(filePath, message.CreationDate);
            } catch (ArgumentOutOfRangeException) {
                Console.WriteLine(message.CreationDate.ToString());
            }
        }

        private String ResolveMessagePath(String messageId) {
            String baseDir = System.IO.Path.GetFullPath(Path);
            // A null id is treated as empty, which resolves to baseDir itself and is rejected
            // below.
            String full = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, messageId ?? String.Empty));
            // The id must resolve strictly inside Path, compared case-insensitively. Ids such as
            // "..\x" or a rooted path are rejected.
            if (full.Length <= baseDir.Length || !full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
                throw new ArgumentException("Invalid message id: " + messageId);
            }
            return full;
        }

    }
}
