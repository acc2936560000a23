/*
 * Code-behind for a page that maintains a gallery of image slides: records are read and written
 * through a SOAP data service, and after each change the whole gallery is rebuilt as a static HTML
 * slider page and uploaded to a document library. Three radio buttons pick insert, update or
 * delete mode, and OpcionGaleria shows the inputs and button for that mode; for update and delete
 * it also refills the title drop-down. Each action button runs Validador, then the service call,
 * then ActualizarHTML, and last resets the form through CamposVacios and OpcionGaleria. A separate
 * upload button sends an image file to a SharePoint library and fills the image and thumbnail URL
 * boxes that the save actions later send. Every status or error message goes through the pEstado
 * panel, lblerror and imgMsj.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using webMant_GaleriaCEDI.wsSQL;
using webMant_GaleriaCEDI.wsSPS; 
using System.IO;

namespace webMantenimiento
{
    public partial class webCEDI : System.Web.UI.Page
    {
        /// <summary>
        /// Data service client built from the default endpoint configuration; wmGetCEDI and
        /// wmMantenimientoCEDI are the only operations this page calls on it. Like every field
        /// here, it is created anew for each request.
        /// </summary>
        webMant_GaleriaCEDI.wsSQL.ServiceSoapClient ws = new webMant_GaleriaCEDI.wsSQL.ServiceSoapClient();
        /// <summary>
        /// Client for the upload service, bound to a named endpoint configuration; ActualizarHTML
        /// calls SubirDocumento on it to publish the generated HTML.
        /// </summary>
        webMant_GaleriaCEDI.wsSPS.wsPortalDorriMexSoapClient wssh = new webMant_GaleriaCEDI.wsSPS.wsPortalDorriMexSoapClient("wsPortalDorriMexSoap");

        /// <summary>
        /// Site passed to SubirDocumento as the first argument.
        /// </summary>
        protected string strSitio = System.Configuration.ConfigurationManager.AppSettings["spsitio"];
        /// <summary>
        /// Library name passed to SubirDocumento as the second argument.
        /// </summary>
        protected string strSPLibrary = System.Configuration.ConfigurationManager.AppSettings["spLib"];
        /// <summary>
        /// Application-relative folder; ActualizarHTML joins it with strArchivo and maps the result
        /// with Server.MapPath to get the local file path.
        /// </summary>
        protected string strAlmacen = System.Configuration.ConfigurationManager.AppSettings["almacen"];
        /// <summary>
        /// File name of the generated HTML, used both for the local file and as the document name
        /// sent to SubirDocumento.
        /// </summary>
        protected string strArchivo = System.Configuration.ConfigurationManager.AppSettings["archivo"];
        private List<string> strLTarget = new List<string>() { "", "_self", "_blank" };

        protected void Page_Load(object sender, EventArgs e)
        {
            // Setup runs only on the first request; on postbacks the controls keep their state
            // from the previous round trip.
            if (!IsPostBack)
            {
                // Hidden first, but OpcionGaleria may show it again if the insert radio button is
                // checked.
                btnInsertar.Visible = false;
                CargarGalerias();
                OpcionGaleria();

            } // if

        } // Page_Load


        // CargarGalerias    
        protected void CargarGalerias()
        {
            // Fills the title drop-down with one item per gallery record, text from column
            // TITULOCEDI and value from PKCEDI. Any exception is swallowed, so if the service
            // fails the list is left as it was and no message is shown.
            DataSet dsGaleria = new DataSet();

            try
            {
                dsGaleria = ws.wmGetCEDI();
                dpdTitulo.DataSource = dsGaleria;
                dpdTitulo.DataTextField = "TITULOCEDI";
                dpdTitulo.DataValueField = "PKCEDI";
                dpdTitulo.DataBind();
                // The placeholder sits at index 0 with an empty value;
                // dpdTitulo_SelectedIndexChanged treats that empty value as no selection, and
                // Validador rejects index 0.
                dpdTitulo.Items.Insert(0, new System.Web.UI.WebControls.ListItem("Seleccione una opción", ""));
            } // try
            catch
            {
            } // catch

        } // CargarGalerias


        // btnInsertar_Click
        protected void btnInsertar_Click(object sender, EventArgs e)
        {
            // Validador marks every missing field, and the save only runs when nothing is missing.
            if (Validador())
            {
                InsertarGaleria();
            } // if

        } // btnInsertar_Click


        // btnModificar_Click
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            // Validador requires a drop-down choice here because pTitulo is visible in update
            // mode, so the Convert.ToInt32 in ModificarGaleria never sees the empty placeholder
            // value.
            if (Validador())
            {
                ModificarGaleria();
            } // if

        } // btnModificar_Click


        // btnEliminar_Click
        protected void btnEliminar_Click(object sender, EventArgs e)
        {
            // Validador also requires title, image and thumbnail to be filled in delete mode;
            // those boxes are filled when a record is picked in the drop-down.
            if (Validador())
            {
                EliminarGaleria();
            } // if

        } // btnEliminar_Click


        // btnCancelar_Click
        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            // CamposVacios checks the insert radio button, and OpcionGaleria then switches the
            // controls to insert mode.
            CamposVacios();
            OpcionGaleria();
            pEstado.Visible = false;
        } // btnCancelar_Click


        // opcGaleria_CheckedChanged
        protected void opcGaleria_CheckedChanged(object sender, EventArgs e)
        {
            // Resets the form the same way CamposVacios does, but leaves the radio buttons alone,
            // so the mode the user just picked is the one OpcionGaleria applies.
            pEstado.Visible = false;

            if (dpdTitulo.Items.Count > 0)
            {
                // An index of -1 clears the selection without removing items.
                dpdTitulo.SelectedIndex = -1;
            }
            else
            {
                dpdTitulo.Items.Clear();
            }

            txtTitulo.Text = "";
            txtdescripcion.Text = "";
            txtImagen.Text = "";
            txtThumbnail.Text = "";

            lblValidaNoticia.ForeColor = System.Drawing.Color.White;
            lblValidaTitulo.ForeColor = System.Drawing.Color.White;
            lblValidaImagen.ForeColor = System.Drawing.Color.White;
            lblValidaMiniatura.ForeColor = System.Drawing.Color.White;


            OpcionGaleria();

        } // opcGaleria_CheckedChanged


        // dpdTitulo_SelectedIndexChanged
        protected void dpdTitulo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the record chosen in the drop-down into the text boxes by fetching all gallery
            // rows again and searching for the selected key.
            DataSet dsGaleria = new DataSet();
            string strValor = string.Empty;

            try
            {
                pEstado.Visible = false;

                if (dpdTitulo.SelectedValue == string.Empty)
                {
                    SeleccionVacia();
                } 
                else
                {
                    dsGaleria = ws.wmGetCEDI();

                    // The column positions read below are 0 for the key, 1 for the title, 2 for
                    // the description, 5 for the image URL and 7 for the thumbnail URL.
                    if (dsGaleria.Tables[0].Rows.Count > 0)
                    {
                        // Each row's values are written into the boxes before its key is compared,
                        // so the boxes keep those of the row the loop stops at, or of the last row
                        // if no key matches.
                        for (int i = 0; i < dsGaleria.Tables[0].Rows.Count; i++)
                        {
                            strValor = dsGaleria.Tables[0].Rows[i].ItemArray[0].ToString();//Pk    
                            txtTitulo.Text = dsGaleria.Tables[0].Rows[i].ItemArray[1].ToString();//Texto del título
                            txtdescripcion.Text = dsGaleria.Tables[0].Rows[i].ItemArray[2].ToString();//Texto de la descripcion
                            txtImagen.Text = dsGaleria.Tables[0].Rows[i].ItemArray[5].ToString();//relative url de la imagen
                            txtThumbnail.Text = dsGaleria.Tables[0].Rows[i].ItemArray[7].ToString();//Relative url de la url de la miniatura

                            if (strValor == dpdTitulo.SelectedValue)
                            {
                                break;
                            } // if

                        } // for

                        // In update and delete modes OpcionGaleria hides the title box, and this
                        // shows it once a record has been loaded.
                        txtTitulo.Visible = true;

                    } // if

                } // if - else

            } // try
            catch
            {
                lblerror.Text = "| No se puede consultar la galería seleccionada, verifique....";
                imgMsj.ImageUrl = "~/images/warning_png.png";
                pEstado.Visible = true;
            } // catch

        } // dpdTitulo_SelectedIndexChanged


        // InsertarGaleria
        private void InsertarGaleria()
        {
            // Creates a record. The key 0 and the last argument 0 are the values this path sends,
            // while update sends the selected key with 1 and delete sends it with 2; status is 1,
            // and the URL and target arguments are empty.
            bool nResultado = false;

            try
            {
                pEstado.Visible = false;
                nResultado = ws.wmMantenimientoCEDI(0, txtTitulo.Text, txtdescripcion.Text, 1, string.Empty, txtImagen.Text, string.Empty, txtThumbnail.Text, 0);

                // A false reply from the service is turned into an exception so that it reaches
                // the same catch and message as a network failure.
                if (!nResultado)
                { throw new Exception(); }

                // The success message is set only when the HTML also rebuilds. If ActualizarHTML
                // fails, it has already put its own warning into lblerror, which stays, and the
                // form is still reset below.
                if (ActualizarHTML())
                {
                    lblerror.Text = "| El registro '" + txtTitulo.Text + "' ha sido publicado exitosamente en la galería.";
                    imgMsj.ImageUrl = "~/images/done_png.png";
                } // if

                pEstado.Visible = true;
                CamposVacios();
                OpcionGaleria();
            } // try
            catch
            {
                lblerror.Text = "| No se puede crear la imagen en la galería, verifique...";
                imgMsj.ImageUrl = "~/images/warning_png.png";
                pEstado.Visible = true;
            } // catch

        } // InsertarGaleria


        // ModificarGaleria
        private void ModificarGaleria()
        {
            // Updates the selected record with the edited title, description and URLs. The flow
            // matches InsertarGaleria except for the key taken from the drop-down and the final
            // argument 1.
            bool nResultado = false;

            try
            {
                pEstado.Visible = false;
                // Convert.ToInt32 would throw on the empty placeholder value; Validador stops that
                // case earlier, and a throw here would land in the catch below.
                nResultado = ws.wmMantenimientoCEDI(Convert.ToInt32(dpdTitulo.SelectedValue),
                                                   txtTitulo.Text,
                                                   txtdescripcion.Text,
                                                   1,
                                                   string.Empty,
                                                   txtImagen.Text,
                                                   string.Empty,
                                                   txtThumbnail.Text,
                                                   1);

                if (!nResultado)
                { throw new Exception(); }

                if (ActualizarHTML())
                {
                    lblerror.Text = "| El registro '" + txtTitulo.Text + "' ha sido modificado exitosamente en la galería.";
                    imgMsj.ImageUrl = "~/images/done_png.png";
                } // if

                pEstado.Visible = true;
                CamposVacios();
                OpcionGaleria();
            } // try
            catch
            {
                lblerror.Text = "| No se puede modificar la imagen en la galería, verifique...";
                imgMsj.ImageUrl = "~/images/warning_png.png";
                pEstado.Visible = true;
            } // catch

        } // ModificarGaleria


        // EliminarGaleria
        private void EliminarGaleria()
        {
            // Deletes the selected record by key, sending empty texts, status 0 and final argument
            // 2.
            bool nResultado = false;

            try
            {
                pEstado.Visible = false;
                nResultado = ws.wmMantenimientoCEDI(Convert.ToInt32(dpdTitulo.SelectedValue),
                                                   string.Empty,
                                                   string.Empty,
                                                   0,
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   string.Empty,
                                                   2);

                if (!nResultado)
                { throw new Exception(); }

                if (ActualizarHTML())
                {
                    // txtTitulo still holds the title of the deleted record here because
                    // CamposVacios only runs after this message is built.
                    lblerror.Text = "| El registro '" + txtTitulo.Text + "' ha sido eliminado exitosamente de la galería.";
                    imgMsj.ImageUrl = "~/images/done_png.png";
                } // if

                pEstado.Visible = true;
                CamposVacios();
                OpcionGaleria();


            } // try
            catch
            {
                lblerror.Text="| No se puede eliminar la imagen de la galería, verifique...";
                imgMsj.ImageUrl = "~/images/warning_png.png";
                pEstado.Visible = true;
            } // catch

        } // EliminarGaleria


        // ActualizarHTML
        protected bool ActualizarHTML()
        {
            // Rebuilds the whole gallery page from the current records and publishes it, returning
            // true only if writing and uploading both worked. It reads the data after the
            // maintenance call, so the page includes that change. On any failure it shows its own
            // warning and returns false.
            DataSet dsGaleria = new DataSet();
            StringBuilder sbCarrusel = new StringBuilder();

            string strHTML = string.Empty;
            string strTitulo = string.Empty;
            string strDescripcion = string.Empty;
            string strImagen = string.Empty;
            string strThumbNail = string.Empty;
            int indice = 0;

            try
            {
                pEstado.Visible = false;
                // The same application-relative path is mapped through Server.MapPath each time it
                // is used below.
                strHTML = strAlmacen + strArchivo;

                dsGaleria = ws.wmGetCEDI();

                // Any older copy of the page is removed before the new one is written.
                if (File.Exists(Server.MapPath(strHTML)))
                {
                    File.Delete(Server.MapPath(strHTML));
                }// if

                sbCarrusel.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Strict//EN""" + @"""http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd"">"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<html xmlns=""http://www.w3.org/1999/xhtml"">"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<head>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<title>Galerías Histórica DORRIMEX</title>"); sbCarrusel.Append("\r\n");
                // The declared charset matches the StreamWriter used below, which writes UTF-8 by
                // default.
                sbCarrusel.Append(@"<meta http-equiv=""content-type"" content=""text/html; charset=utf-8"" />"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<meta name=""description"" content=""Galería Histórica DorriMex"" />"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<!-- Start WOWSlider.com HEAD section --> <!-- add to the <head> of your page -->"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<link rel=""stylesheet"" type=""text/css"" href=""engine1/style.css"" />"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<script type=""text/javascript"" src=""engine1/jquery.js""></script>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"</head>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<body style=""background-color:#00539B; margin:0px"">"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<div id=""wowslider-container1"">"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<div class=""ws_images"">"); sbCarrusel.Append(@"<ul>"); sbCarrusel.Append("\r\n"); 

                // First pass: one list item per record with the full image, whose title serves as
                // both alt and title text. When the description is not empty it is added after the
                // image inside the same item.
                for (int i = 0; i < dsGaleria.Tables[0].Rows.Count; i++)
                {
                    strTitulo = dsGaleria.Tables[0].Rows[i].ItemArray[1].ToString();//Texto del título
                    strDescripcion = dsGaleria.Tables[0].Rows[i].ItemArray[2].ToString();//Texto de la descripcion
                    strImagen = dsGaleria.Tables[0].Rows[i].ItemArray[5].ToString();//relative url de la imagen

                    if (strDescripcion == string.Empty)
                    {
                        sbCarrusel.Append(@"<li><img src=""" + strImagen + @""" alt=""" + strTitulo + @""" title=""" + strTitulo + @""" id=""wows1_0""/></li>");
                    } // if
                    else
                    {
                        sbCarrusel.Append(@"<li><img src=""" + strImagen + @""" alt=""" + strTitulo + @""" title=""" + strTitulo + @""" id=""wows1_0""/>" + strDescripcion + @"</li>");
                    } // else

                    sbCarrusel.Append("\r\n");
                } // for

                sbCarrusel.Append("</ul></div>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<div class=""ws_thumbs""><div id=""dorrimex-carrusel-bullets"">"); sbCarrusel.Append("\r\n");

                // Second pass, in the same row order: one thumbnail link per record, labelled with
                // its 1-based position, so the first row shows 1 and the third shows 3.
                for (int k = 0; k < dsGaleria.Tables[0].Rows.Count; k++)
                {
                    strTitulo = dsGaleria.Tables[0].Rows[k].ItemArray[1].ToString();//Texto del título
                    strThumbNail = dsGaleria.Tables[0].Rows[k].ItemArray[7].ToString();//Relative url de la url de la miniatura
                    indice = k + 1; 

                    sbCarrusel.Append(@"<a href=""#"" title=""" + strTitulo + @"""><img src=""" + strThumbNail + @""" alt=""" + strTitulo + @""" />" + indice + @"</a>");
                    sbCarrusel.Append("\r\n"); 
                } // for

                sbCarrusel.Append(@"</div></div>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<div class=""ws_shadow""></div></div>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<script type=""text/javascript"" src=""engine1/wowslider.js""></script>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"<script type=""text/javascript"" src=""engine1/script.js""></script>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"</body>"); sbCarrusel.Append("\r\n");
                sbCarrusel.Append(@"</html>");

                // Passing false overwrites rather than appends. The writer has to be closed before
                // the bytes are read back.
                StreamWriter objWriter = new StreamWriter(Server.MapPath(strHTML),false); 
                objWriter.WriteLine(sbCarrusel.ToString());
                objWriter.Close();

                // The file just written is read back as bytes, which is the form SubirDocumento
                // takes.
                byte[] buffer = File.ReadAllBytes(Server.MapPath(strHTML));
                string strResultado = wssh.SubirDocumento(strSitio,
                                                                 strSPLibrary,
                                                                 strArchivo,
                                                                 buffer); 

                // The service reply is a string; only an empty string counts as success, and any
                // other text goes to the failure path.
                if (strResultado != string.Empty)
                {
                    throw new Exception();
                } // if

                return true;
            } // try
            catch
            {
                lblerror.Text="| No se puede actualizar el HTML de galerías, verifique...";
                imgMsj.ImageUrl = "~/images/warning_png.png";
                pEstado.Visible = true;
                return false;
            } // catch

        } // ActualizarHTML


        // CamposVacios
        protected void CamposVacios()
        {
            // Forces insert mode; callers then run OpcionGaleria so the controls match this
            // choice.
            rbtnNuevo.Checked = true;
            rbtnActualiza.Checked = false;
            rbtnElimina.Checked = false;

            if (dpdTitulo.Items.Count > 0)
            {
                dpdTitulo.SelectedIndex = -1;
            }
            else
            {
                dpdTitulo.Items.Clear();
            }

            txtTitulo.Text = "";
            txtdescripcion.Text = "";
            txtImagen.Text = "";
            txtThumbnail.Text = "";

            // White resets the marks that Validador sets in yellow.
            lblValidaNoticia.ForeColor = System.Drawing.Color.White;
            lblValidaTitulo.ForeColor = System.Drawing.Color.White;
            lblValidaImagen.ForeColor = System.Drawing.Color.White;
            lblValidaMiniatura.ForeColor = System.Drawing.Color.White;

        } // CamposVacios


        // SeleccionVacia
        private void SeleccionVacia()
        {

            // Clears the data boxes only, leaving the mode, the drop-down and the validation marks
            // as they are.
            txtTitulo.Text = "";
            txtdescripcion.Text = "";
            txtImagen.Text = "";
            txtThumbnail.Text = "";

        } // SeleccionVacia


        // OpcionGaleria
        private void OpcionGaleria()
        {
            // Insert mode: a free-text title, no drop-down, and only the insert button.
            if (rbtnNuevo.Checked)
            {
                txtTitulo.Visible = true;
                txtTitulo.Enabled = true;
                pTitulo.Visible = false;
                dpdTitulo.Visible = false;

                btnInsertar.Visible = true;
                btnModificar.Visible = false;
                btnEliminar.Visible = false;

                txtdescripcion.Enabled = true;
                txtImagen.Enabled = true;
                txtThumbnail.Enabled = true;
            } // if
            else if (rbtnActualiza.Checked)
            {
                txtTitulo.Visible = false;
                txtTitulo.Enabled = true;
                pTitulo.Visible = true;
                dpdTitulo.Visible = true;

                btnInsertar.Visible = false;
                btnEliminar.Visible = false;
                btnModificar.Visible = true;

                txtdescripcion.Enabled = true;
                txtImagen.Enabled = true;
                txtThumbnail.Enabled = true;

                CargarGalerias();

            } // else
            else
            {
                // Delete mode: the drop-down picks the record, every text box is disabled so the
                // loaded values are only shown, and only the delete button is visible.
                txtTitulo.Visible = false;
                dpdTitulo.Visible = true;
                pTitulo.Visible = true;
                btnInsertar.Visible = false;
                btnModificar.Visible = false;
                btnEliminar.Visible = true;
                txtTitulo.Enabled = false;
                txtdescripcion.Enabled = false;
                txtImagen.Enabled = false;
                txtThumbnail.Enabled = false;

                CargarGalerias();

            } // else

        } // OpcionGaleria


        // btnUploadFile_Click
       protected void btnUploadFile_Click(Object sender, EventArgs e)
    {
      // Uploads the chosen image to the image library and then writes the matching image and
      // thumbnail URLs into their boxes. The file is first saved under App_Data with the name sent
      // by the browser, streamed from there, and deleted afterwards.
      string strFileName = cxFileUploader.FileName;
      string strChkFile = Path.Combine(Server.MapPath("~/App_Data/"), strFileName);
      String nombreImagen = String.Empty;
        String extension = String.Empty;
        String extension2 = String.Empty;

        try 
        { 
            // Files larger than 2,100,000 bytes are rejected before anything is saved.
            if (cxFileUploader.PostedFile.ContentLength > 2100000)
            {
                lblerror.Text = "| La imagen supera al tamaño permitido que es de 2mb";
                imgMsj.ImageUrl = "~/images/warning_png.png";
                pEstado.Visible = true;
                return;
            } // if

            // 1. Archivo
            cxFileUploader.PostedFile.SaveAs(strChkFile);
            String srcFileNm = cxFileUploader.FileName;
            String DestLibraryNm = "Imagenes CEDI";

            // 2. Carga en la biblioteca
            using (Microsoft.SharePoint.Client.ClientContext Context = new Microsoft.SharePoint.Client.ClientContext("http://intranet.example"))
            {
                Context.Credentials = new System.Net.NetworkCredential("<usuario>", "<contraseña>", "INTRANET"); //Intranet

                using (FileStream fS = new FileStream(strChkFile, FileMode.Open))
                {
                    FileInfo Finfo = new FileInfo(srcFileNm);

                    // Obtiene referencia de la biblioteca:
                    Microsoft.SharePoint.Client.List DestinationLibrary = Context.Web.Lists.GetByTitle(DestLibraryNm);
                    // The root folder must be loaded and the query run before ServerRelativeUrl
                    // can be read on the next lines.
                    Context.Load(DestinationLibrary.RootFolder);

                    //execute query.
                    Context.ExecuteQuery();

                    //Guardando el archivo dentro de la ruta especifica:
                    String DestFileNm = string.Format("{0}/{1}", DestinationLibrary.RootFolder.ServerRelativeUrl, Finfo.Name);
                    // The final argument true replaces a file with the same name in the library.
                    Microsoft.SharePoint.Client.File.SaveBinaryDirect(Context, DestFileNm, fS, true);
                    // The stream is released before File.Delete, which would fail while the
                    // temporary file is still open.
                    fS.Dispose();
                    File.Delete(strChkFile);

                    // The extension, such as ".png", is kept for building the thumbnail name
                    // below.
                    extension2 = Finfo.Extension;

                } // Using
            } // Using


            //Sacando la información
            nombreImagen = Path.GetFileNameWithoutExtension(strFileName);
            // For "foto.png", nombreImagen is "foto" and extension is "png".
            extension = extension2.TrimStart('.');

            //Colocando el url sacado al txt
            txtImagen.Text = "/Imagenes%20CEDI/" + strFileName;
            // Continuing that example, the boxes get "/Imagenes%20CEDI/foto.png" and
            // "/Imagenes%20CEDI/_t/foto_png.jpg".
            txtThumbnail.Text = "/Imagenes%20CEDI/_t/" + nombreImagen + "_" + extension + ".jpg";

        } // try
        catch (Exception ex)
        {
            // The raw exception message is shown, so failures from saving, connecting or uploading
            // each show their own text.
            lblerror.Text = ex.Message;
            imgMsj.ImageUrl = "~/images/warning_png.png";
            pEstado.Visible = true;
        } // catch

    } // btnUploadFile_Click
    
        // Validador
        private bool Validador()
        {
            // Runs all four checks every time so that every missing field is marked at once. Each
            // mark is set to yellow (245, 202, 0) when the field is missing and back to white when
            // it is filled, and the method returns true only when none is missing.
            bool blnValidaResultado = true;
            bool hayError = false;

            // The drop-down is checked only while its row is visible, that is, in update and
            // delete modes. Index 0 is the placeholder and -1 is no selection.
            if (dpdTitulo.SelectedIndex <= 0 && pTitulo.Visible == true)
            {
                lblValidaNoticia.ForeColor = System.Drawing.Color.FromArgb(245, 202, 0);
                hayError = true;
            } // if
            else
            {
                lblValidaNoticia.ForeColor = System.Drawing.Color.White;
            } // else

            // Text made only of spaces counts as empty.
            if (txtTitulo.Text.Trim() == string.Empty)
            {
                lblValidaTitulo.ForeColor = System.Drawing.Color.FromArgb(245, 202, 0);
                hayError = true;
            } // if
            else
            {
                lblValidaTitulo.ForeColor = System.Drawing.Color.White;
            } // else

            if (txtImagen.Text.Trim() == string.Empty)
            {
                lblValidaImagen.ForeColor = System.Drawing.Color.FromArgb(245, 202, 0);
                hayError = true;
            } // if
            else
            {
                lblValidaImagen.ForeColor = System.Drawing.Color.White;
            } // else

            if (txtThumbnail.Text.Trim() == string.Empty)
            {
                lblValidaMiniatura.ForeColor = System.Drawing.Color.FromArgb(245, 202, 0);
                hayError = true;
            } // if
            else
            {
                lblValidaMiniatura.ForeColor = System.Drawing.Color.White;
            } // else

            if (hayError == true)
            {
                blnValidaResultado = false;
            } // if
            else
            {
                blnValidaResultado = true;
            } // else

            return blnValidaResultado ;

        } // Validador

    }//<-- class
} // <-- namespace
