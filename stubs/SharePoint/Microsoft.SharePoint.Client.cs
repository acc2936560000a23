// Sustituto local de Microsoft.SharePoint.Client (ningún registro lo sirve aquí).
// Sólo los miembros que llama webCEDI: una biblioteca es una subcarpeta de la
// carpeta que nombra la variable de entorno CEDI_SHAREPOINT.
using System;
using System.IO;
using System.Net;

namespace Microsoft.SharePoint.Client
{
    public class ClientContext : IDisposable
    {
        public ICredentials Credentials { get; set; }
        public Web Web { get; private set; }

        // ClientContext
        public ClientContext(string strUrl)
        {
            // This stub ignores the URL, and its Load and ExecuteQuery do nothing; the SharePoint
            // client sends its queued requests to that site on ExecuteQuery.
            Web = new Web();
        } // ClientContext

        // Load
        public void Load<T>(T objeto)
        {
        } // Load

        // ExecuteQuery
        public void ExecuteQuery()
        {
        } // ExecuteQuery

        // Dispose
        public void Dispose()
        {
        } // Dispose

        // RutaLocal
        internal static string RutaLocal(string strServerRelativeUrl)
        {
            string strCarpeta = Environment.GetEnvironmentVariable("CEDI_SHAREPOINT");

            if (string.IsNullOrEmpty(strCarpeta))
            {
                throw new InvalidOperationException("CEDI_SHAREPOINT no está definida");
            } // if

            return Path.Combine(strCarpeta, strServerRelativeUrl.TrimStart('/'));
        } // RutaLocal
    }

    public class Web
    {
        public ListCollection Lists { get; private set; }

        // Web
        public Web()
        {
            Lists = new ListCollection();
        } // Web
    }

    public class ListCollection
    {
        // GetByTitle
        public List GetByTitle(string strTitulo)
        {
            return new List { RootFolder = new Folder { ServerRelativeUrl = "/" + strTitulo } };
        } // GetByTitle
    }

    public class List
    {
        public Folder RootFolder { get; internal set; }
    }

    public class Folder
    {
        public string ServerRelativeUrl { get; internal set; }
    }

    public class File
    {
        // SaveBinaryDirect
        public static void SaveBinaryDirect(ClientContext context, string strServerRelativeUrl, Stream stream, bool bSobrescribir)
        {
            string strRuta = ClientContext.RutaLocal(strServerRelativeUrl);

            if (!bSobrescribir && System.IO.File.Exists(strRuta))
            {
                throw new IOException("El archivo ya existe: " + strServerRelativeUrl);
            } // if

            Directory.CreateDirectory(Path.GetDirectoryName(strRuta));

            using (FileStream fsDestino = System.IO.File.Create(strRuta))
            {
                stream.CopyTo(fsDestino);
            } // using
        } // SaveBinaryDirect
    }
}
