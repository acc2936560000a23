<%@ WebService Language="C#" Class="wsPortalDorriMex" %>
// Sustituto local del servicio de documentos del portal (el servidor real no se tiene aquí).
// Sólo SubirDocumento: guarda los bytes en la biblioteca (subcarpeta) de la carpeta CEDI_SHAREPOINT.
using System;
using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class wsPortalDorriMex : WebService
{
    // SubirDocumento
    [WebMethod]
    public string SubirDocumento(string strSitio, string strBiblioteca, string strArchivo, byte[] bArchivo)
    {
        try
        {
            string strCarpeta = Path.Combine(Environment.GetEnvironmentVariable("CEDI_SHAREPOINT"), strBiblioteca);

            Directory.CreateDirectory(strCarpeta);
            File.WriteAllBytes(Path.Combine(strCarpeta, strArchivo), bArchivo);
            return string.Empty;
        } // try
        catch (Exception ex)
        {
            return ex.Message;
        } // catch
    } // SubirDocumento
}
