<%@ WebService Language="C#" Class="Service" %>
// Sustituto local del servicio de datos wsSQL (el servidor real no se tiene aquí).
// Sólo wmGetCEDI y wmMantenimientoCEDI; los registros se guardan en stubs/App_Data/CEDI.xml.
using System;
using System.Data;
using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class Service : WebService
{
    private static readonly object objBloqueo = new object();

    // wmGetCEDI
    [WebMethod]
    public DataSet wmGetCEDI()
    {
        lock (objBloqueo)
        {
            return CargarCEDI();
        } // lock
    } // wmGetCEDI

    // wmMantenimientoCEDI
    [WebMethod]
    public bool wmMantenimientoCEDI(int p_intPk, string p_strTitulo, string p_strDescripcion, int p_intStatus, string p_strUrl, string p_strImagen, string p_strTarget, string p_strThumbNail, int p_intModoAcceso)
    {
        lock (objBloqueo)
        {
            DataSet dsCEDI = CargarCEDI();
            DataTable dtCEDI = dsCEDI.Tables[0];
            DataRow drCEDI;

            if (p_intModoAcceso == 0)
            {
                int intPk = 1;

                foreach (DataRow drExistente in dtCEDI.Rows)
                {
                    intPk = Math.Max(intPk, (int)drExistente["PKCEDI"] + 1);
                } // foreach

                drCEDI = dtCEDI.Rows.Add(intPk);
            } // if
            else
            {
                drCEDI = dtCEDI.Rows.Find(p_intPk);

                if (drCEDI == null || (p_intModoAcceso != 1 && p_intModoAcceso != 2))
                {
                    return false;
                } // if
            } // else

            if (p_intModoAcceso == 2)
            {
                drCEDI.Delete();
            } // if
            else
            {
                drCEDI.ItemArray = new object[] { drCEDI["PKCEDI"], p_strTitulo, p_strDescripcion, p_intStatus, p_strUrl, p_strImagen, p_strTarget, p_strThumbNail };
            } // else

            dsCEDI.WriteXml(RutaDatos());
            return true;
        } // lock
    } // wmMantenimientoCEDI

    // CargarCEDI
    private DataSet CargarCEDI()
    {
        DataSet dsCEDI = new DataSet("CEDI");
        DataTable dtCEDI = dsCEDI.Tables.Add("GALERIACEDI");

        dtCEDI.Columns.Add("PKCEDI", typeof(int));
        dtCEDI.Columns.Add("TITULOCEDI");
        dtCEDI.Columns.Add("DESCRIPCIONCEDI");
        dtCEDI.Columns.Add("STATUSCEDI", typeof(int));
        dtCEDI.Columns.Add("URLCEDI");
        dtCEDI.Columns.Add("IMAGENCEDI");
        dtCEDI.Columns.Add("TARGETCEDI");
        dtCEDI.Columns.Add("THUMBNAILCEDI");
        dtCEDI.PrimaryKey = new DataColumn[] { dtCEDI.Columns["PKCEDI"] };

        if (File.Exists(RutaDatos()))
        {
            dsCEDI.ReadXml(RutaDatos());
        } // if

        return dsCEDI;
    } // CargarCEDI

    // RutaDatos
    private string RutaDatos()
    {
        return Server.MapPath("~/App_Data/CEDI.xml");
    } // RutaDatos
}
