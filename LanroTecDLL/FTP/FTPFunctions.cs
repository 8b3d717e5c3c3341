using System.IO;
using System.Net;

namespace LanroTecDLL.FTP {
    /// <summary>
    /// Class om bestanden naar een FTP server up or te downloaden.
    /// </summary>
    public class FTPFunctions {
        /// <summary>
        /// IP adres van de FTP server
        /// </summary>
        public string ftpServerIP { get; private set; }

        /// <summary>
        /// User id om naar de FTP server te uploaden
        /// </summary>
        public string ftpUserID { get; private set; }

        /// <summary>
        /// Wachtwoord om naar de FTP server te kunnen uploaden
        /// </summary>
        public string ftpPassword { get; private set; }

        /// <summary>
        /// Constructor met de vereiste status om te kunnen moven naar een externe journal file
        /// </summary>
        /// <param name="ftpserverip">IP van de FTP server waar het bestand naartoe upgeload dient te worden</param>
        /// <param name="username">gebruikersnaam om naar de server te kunnen uploaden</param>
        /// <param name="password">wachtwoord om naar de server te kunnen uploaden</param>
        public FTPFunctions(string ftpserverip, string username, string password) {
            ftpServerIP = ftpserverip;
            ftpUserID = username;
            ftpPassword = password;
        }

        /// <summary>
        /// This method checks that the file exists on the FTPServer
        /// </summary>
        /// <param name="uriPath">Name of the directory on the server were the file will be uploaded</param>
        /// <param name="fileName">The name of the file to check with</param>
        /// <returns>true if the file exists, false otherwise</returns>
        public bool FtpFileExist(string uriPath, string fileName) {
            try {
                // Builds the URL by joining uriPath and fileName with "/" as given. The other
                // requests in this class build their URLs the same way.
                FtpWebRequest reqFTP = WebRequest.Create("ftp://" + ftpServerIP + "/" + uriPath + "/" + fileName) as FtpWebRequest;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.UsePassive = true;
                reqFTP.UseBinary = true;
                reqFTP.KeepAlive = true;
                // SIZE is used only as an existence probe. A missing file makes GetResponse throw
                // a WebException, and the catch below turns that into false.
                reqFTP.Method = WebRequestMethods.Ftp.GetFileSize;
                FtpWebResponse resp = reqFTP.GetResponse() as FtpWebResponse;
				long size = resp.ContentLength;
                resp.Close();
                // ContentLength is -1 when the reply carries no size, and that case also counts as
                // not found.
                if (size > -1) {
                    return true;
                } else {
                    return false;
                }
            } catch (System.Exception) {
                // Any failure returns false, including bad credentials or an unreachable server.
                // False therefore does not mean the file is absent.
                return false;
            }
        }

        /// <summary>
        /// Verwijder een bestand van de FTP server
        /// </summary>
        /// <param name="uriPath">Folder op de FTP dat de bestand dient te verwijderen</param>
        /// <param name="fileName">De naam van het te verwijderen bestand</param>
        /// <returns></returns>
        public bool FtpFileDelete(string uriPath, string fileName) {
            try {
                FtpWebRequest reqFTP = WebRequest.Create("ftp://" + ftpServerIP + "/" + uriPath + "/" + fileName) as FtpWebRequest;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.UsePassive = true;
                reqFTP.UseBinary = true;
                reqFTP.KeepAlive = true;
                reqFTP.Method = WebRequestMethods.Ftp.DeleteFile;
                FtpWebResponse resp = reqFTP.GetResponse() as FtpWebResponse;
                resp.Close();
                // True only means the server accepted the delete command. Every error, a missing
                // file included, gives false.
                return true;
            } catch (System.Exception) {
                return false;
            }
        }
        /// <summary>
        /// This subroutine upload a file to a a folder on a FTP server
        /// </summary>
        /// <param name="uriPath">Name of the directory on the server were the file will be uploaded</param>
        /// <param name="filePath">Path and name of the source file</param>
        public void FtpFileUpload(string uriPath, string filePath) {
            try {
                //maak bronbestand
                FileInfo fileInf = new FileInfo(filePath);

                // maak FTP bestand uitstulp
                FtpWebRequest reqFTP;
                // Only the file name of filePath is used on the server, and its local directory
                // part is dropped.
                reqFTP = WebRequest.Create("ftp://" + ftpServerIP + "/" + uriPath + "/" + fileInf.Name) as FtpWebRequest;
                reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                reqFTP.UsePassive = true;
                reqFTP.UseBinary = true;
                reqFTP.KeepAlive = true;
                reqFTP.Method = WebRequestMethods.Ftp.UploadFile;

                //stel bestandsgrootte in vooraf in
                reqFTP.ContentLength = fileInf.Length;

                //schrijf het bestand
                int bufferLength = 2048; //2kb 
                byte[] buff = new byte[bufferLength];
                int bytesRead;

                FileStream fs = fileInf.OpenRead();
                Stream strm = reqFTP.GetRequestStream();

                // Read returns 0 only at end of file. Only bytesRead bytes are sent because the
                // last chunk is usually short: a 5000-byte file goes as 2048, 2048 and 904.
                bytesRead = fs.Read(buff, 0, bufferLength);

                while (bytesRead != 0) {
                    strm.Write(buff, 0, bytesRead);
                    bytesRead = fs.Read(buff, 0, bufferLength);
                }

                // Closing the request stream ends the data transfer.
                strm.Close();
                fs.Close();
            } catch (System.Exception ex) {
                System.Console.WriteLine(ex.Message);
                // Rethrows with the original stack trace after logging the message.
                throw;
            }
        }
        /// <summary>
        /// This subrotine downloads a file from an FTPServer
        /// </summary>
        /// <param name="uriPath">Name of the directory on the server were the file will be uploaded</param>
        /// <param name="filePath"> the path and name of the source file</param>
        public void FtpFileDownload(string uriPath, string filePath) {
            try {
                //check that the file exists
                if (FtpFileExist(uriPath, new FileInfo(filePath).Name)) {
                    //create source file
                    FileInfo fileInf = new FileInfo(filePath);

                    // create FTP file
                    FtpWebRequest reqFTP;
                    reqFTP = WebRequest.Create("ftp://" + ftpServerIP + "/" + uriPath + "/" + fileInf.Name) as FtpWebRequest;
                    reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    reqFTP.UsePassive = true;
                    reqFTP.UseBinary = true;
                    reqFTP.KeepAlive = true;
                    reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;

                    //zet om naar een binary file
                    FileStream fs = new FileStream(filePath, FileMode.Create);
                    FtpWebResponse resp = reqFTP.GetResponse() as FtpWebResponse;
                    Stream strm = resp.GetResponseStream();

                    //schrijf het bestand
                    int bufferLength = 4096; //4kb
                    int bytesRead;
                    byte[] buff = new byte[bufferLength];

                    //lees het bestand
                    bytesRead = strm.Read(buff, 0, bufferLength);
                    while (bytesRead > 0) {
                        fs.Write(buff, 0, bytesRead);
                        bytesRead = strm.Read(buff, 0, bufferLength);
                    }

                    //afhankelijk van de grootte van het bestand, pass in de stream
                    strm.Close();
                    fs.Close();
                    resp.Close();
                }
            } catch (System.Exception ex) {
                System.Console.WriteLine(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Method om een bestand te lezen van een FTP server
        /// </summary>
        /// <param name="uriPath">het pad van het bestand op de server</param>
        /// <param name="filePath">het uiteindelijke bestand</param>
        /// <returns>de inhoud van het bestand als string, over het algemeen de EDI berichten</returns>
        public string FtpFileRead(string uriPath, string filePath) {
            // Stays empty when the file is not found on the server, so callers get "" rather than
            // an error.
            string messageContent = "";
            try {
                //check that the file exists
                if (FtpFileExist(uriPath, new FileInfo(filePath).Name)) {
                    //create source file
                    FileInfo fileInf = new FileInfo(filePath);

                    // create FTP file
                    FtpWebRequest reqFTP;
                    reqFTP = WebRequest.Create("ftp://" + ftpServerIP + "/" + uriPath + "/" + fileInf.Name) as FtpWebRequest;
                    reqFTP.Credentials = new NetworkCredential(ftpUserID, ftpPassword);
                    reqFTP.UsePassive = true;
                    reqFTP.UseBinary = true;
                    reqFTP.KeepAlive = true;
                    reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;

                    FtpWebResponse resp = reqFTP.GetResponse() as FtpWebResponse;
                    Stream strm = resp.GetResponseStream();

                    //schrijf het bestand
                    int bufferLength = 4096; //4kb
                    int bytesRead;
                    byte[] buff = new byte[bufferLength];

                    //lees het bestand
                    bytesRead = strm.Read(buff, 0, bufferLength);
                    while (bytesRead > 0) {
                        for (int i = 0; i < bytesRead; i++) {
                            // Drops bytes 0, 10 (LF) and 13 (CR), so lines are joined with no
                            // separator: "AB\r\nCD" becomes "ABCD". Each byte maps to the char
                            // with the same code, so a multi-byte UTF-8 character becomes several
                            // chars.
                            if (buff[i] != 0 && buff[i] != 10 && buff[i] != 13) {
                                messageContent += System.Convert.ToChar(buff[i]).ToString();
                            }
                        }
                        bytesRead = strm.Read(buff, 0, bufferLength);
                    }
                    //afhankelijk van de grootte van het bestand, pass in de stream
                    strm.Close();
                    resp.Close();
                }
                return messageContent;
            } catch (System.Exception ex) {
                System.Console.WriteLine(ex.Message);
                throw;
            }
        }
    }
}
