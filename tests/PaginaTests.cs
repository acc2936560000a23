/*
 * Drives the page over HTTP the way a browser would, through a `Navegador` aimed at the site that
 * `SitioFixture` started, and checks three things: the returned HTML, the files written into the
 * temporary SharePoint folder (carousel HTML, uploaded images) and the XML data file. xUnit builds
 * a new instance for every test while the fixture is shared by all of them, so each test starts
 * from an empty gallery and its own cookie session. The helpers chain postbacks: `Insertar` works
 * in Nuevo mode, and `Seleccionar` switches the mode before picking a record.
 */
namespace webCEDI.Tests;

// Los trabajos de la página, usada por HTTP como la usa un navegador
public class PaginaTests : IClassFixture<SitioFixture>
{
    /// <summary>
    /// Inline style a validator label carries when its field is missing; the tests match it as
    /// exact text right after the label's id.
    /// </summary>
    private const string Amarillo = "style=\"color:#F5CA00;\"";
    private readonly SitioFixture sitio;
    private readonly Navegador nav = new Navegador();

    // PaginaTests: galería vacía y la página recién abierta
    public PaginaTests(SitioFixture sitio)
    {
        this.sitio = sitio;
        // The data file is shared by every test through the fixture, so it is deleted here before
        // each test; otherwise records from an earlier test would change primary keys and
        // messages.
        sitio.Limpiar();
        // A constructor cannot await, so the first GET blocks until the page is loaded into
        // `nav.Html`, which every later postback reads its fields from.
        nav.Abrir().GetAwaiter().GetResult();
    } // PaginaTests

    // Insertar: publica un registro en modo Nuevo
    private Task Insertar(string strTitulo, string strDescripcion, string strImagen) =>
        nav.Clic("btnInsertar", ("txtTitulo", strTitulo), ("txtdescripcion", strDescripcion),
                 ("txtImagen", "/Imagenes%20CEDI/" + strImagen), ("txtThumbnail", "/Imagenes%20CEDI/_t/" + strImagen + ".jpg"));

    // Seleccionar: elige un registro en el modo dado
    private async Task Seleccionar(string strModo, string strPk)
    {
        // The mode postback must come first: the page as opened is in Nuevo mode and has no
        // `dpdTitulo`.
        await nav.Evento(strModo, "opcGaleria", strModo);
        // `strPk` is the option value; after `Limpiar` the first inserted record gets "1", as
        // `Seleccionar_LlenaLosCampos` shows.
        await nav.Evento("dpdTitulo", "dpdTitulo", strPk);
    } // Seleccionar

    [Fact]
    public void Abrir_MuestraNuevoEnUtf8()
    {
        // Every control of Nuevo mode must be present, while the record list and `btnModificar`
        // must not.
        foreach (var strId in new[] { "txtTitulo", "txtdescripcion", "txtImagen", "txtThumbnail", "cxFileUploader", "btnInsertar", "btnCancelar" })
        {
            Assert.Contains($"id=\"{strId}\"", nav.Html);
        } // foreach
        Assert.DoesNotContain("id=\"dpdTitulo\"", nav.Html);
        Assert.DoesNotContain("id=\"btnModificar\"", nav.Html);
        // The charset header and the accented "galería" together check that the page is both
        // declared and served as UTF-8.
        Assert.Contains("charset=utf-8", nav.Html);
        Assert.Contains("galería", nav.Html);
    }

    [Fact]
    public async Task Opciones_CambianLaForma()
    {
        await nav.Evento("rbtnActualiza", "opcGaleria", "rbtnActualiza");
        Assert.Contains("id=\"dpdTitulo\"", nav.Html);
        Assert.Contains("id=\"btnModificar\"", nav.Html);
        Assert.DoesNotContain("id=\"btnInsertar\"", nav.Html);

        await nav.Evento("rbtnElimina", "opcGaleria", "rbtnElimina");
        Assert.Contains("id=\"btnEliminar\"", nav.Html);
        Assert.DoesNotContain("id=\"btnModificar\"", nav.Html);
        // In Elimina mode the description is disabled, so `Navegador.Enviar` leaves it out of
        // later posts.
        Assert.True(nav.Deshabilitado("txtdescripcion"));

        await nav.Evento("rbtnNuevo", "opcGaleria", "rbtnNuevo");
        Assert.Contains("id=\"btnInsertar\"", nav.Html);
        Assert.DoesNotContain("id=\"dpdTitulo\"", nav.Html);
        Assert.False(nav.Deshabilitado("txtdescripcion"));
    }

    [Fact]
    public async Task Insertar_PublicaYReconstruyeElCarrusel()
    {
        await Insertar("Uno", "Primera", "uno.png");
        Assert.Contains("'Uno' ha sido publicado exitosamente", nav.Mensaje());
        // An empty description yields an `li` with nothing after the `img`, as the `dos.png` line
        // below expects.
        await Insertar("Dos", "", "dos.png");
        Assert.Contains("'Dos' ha sido publicado exitosamente", nav.Mensaje());

        await nav.Evento("rbtnActualiza", "opcGaleria", "rbtnActualiza");
        Assert.Contains(">Uno</option>", nav.Html);
        Assert.Contains(">Dos</option>", nav.Html);

        var strCarrusel = sitio.Carrusel();
        // Both items carry the same id `wows1_0`, and the thumbnails are numbered 1 and 2 in
        // insertion order.
        Assert.Contains("<li><img src=\"/Imagenes%20CEDI/uno.png\" alt=\"Uno\" title=\"Uno\" id=\"wows1_0\"/>Primera</li>", strCarrusel);
        Assert.Contains("<li><img src=\"/Imagenes%20CEDI/dos.png\" alt=\"Dos\" title=\"Dos\" id=\"wows1_0\"/></li>", strCarrusel);
        Assert.Contains("<img src=\"/Imagenes%20CEDI/_t/uno.png.jpg\" alt=\"Uno\" />1</a>", strCarrusel);
        Assert.Contains("<img src=\"/Imagenes%20CEDI/_t/dos.png.jpg\" alt=\"Dos\" />2</a>", strCarrusel);
    }

    [Fact]
    public async Task Insertar_SinPublicarElCarrusel_AvisaAunqueGuarda()
    {
        // Replacing the carousel file with a directory of the same name makes publishing fail,
        // while the data file can still be written.
        File.Delete(sitio.RutaCarrusel);
        Directory.CreateDirectory(sitio.RutaCarrusel);
        try
        {
            await Insertar("Uno", "Primera", "uno.png");
        } // try
        finally
        {
            // The directory is removed even if the post throws, so later tests can write the
            // carousel file again.
            Directory.Delete(sitio.RutaCarrusel);
        } // finally

        Assert.Contains("No se puede actualizar el HTML", nav.Mensaje());
        Assert.Contains("<TITULOCEDI>Uno</TITULOCEDI>", File.ReadAllText(sitio.Datos));
    }

    [Fact]
    public async Task Seleccionar_LlenaLosCampos()
    {
        await Insertar("Uno", "Primera", "uno.png");
        await Insertar("Dos", "Segunda", "dos.png");
        await Seleccionar("rbtnActualiza", "1");

        Assert.Equal("Uno", nav.Valor("txtTitulo"));
        Assert.Equal("Primera", nav.Valor("txtdescripcion"));
        Assert.Equal("/Imagenes%20CEDI/uno.png", nav.Valor("txtImagen"));
        Assert.Equal("/Imagenes%20CEDI/_t/uno.png.jpg", nav.Valor("txtThumbnail"));
    }

    [Fact]
    public async Task Modificar_CambiaLaDescripcion()
    {
        await Insertar("Uno", "Primera", "uno.png");
        await Seleccionar("rbtnActualiza", "1");
        await nav.Clic("btnModificar", ("txtdescripcion", "Cambiada"));

        Assert.Contains("'Uno' ha sido modificado exitosamente", nav.Mensaje());
        Assert.Contains("/>Cambiada</li>", sitio.Carrusel());
        await Seleccionar("rbtnActualiza", "1");
        Assert.Equal("Cambiada", nav.Valor("txtdescripcion"));
    }

    [Fact]
    public async Task Modificar_RegistroQueYaNoExiste_Avisa()
    {
        await Insertar("Uno", "Primera", "uno.png");
        await Seleccionar("rbtnActualiza", "1");
        // Deleting the data between selecting and clicking makes the record vanish under the open
        // page.
        sitio.Limpiar();
        await nav.Clic("btnModificar");

        Assert.Contains("No se puede modificar", nav.Mensaje());
    }

    [Fact]
    public async Task Eliminar_QuitaElRegistro()
    {
        await Insertar("Uno", "Primera", "uno.png");
        await Insertar("Dos", "", "dos.png");
        await Seleccionar("rbtnElimina", "1");
        await nav.Clic("btnEliminar");

        Assert.Contains("'Uno' ha sido eliminado exitosamente", nav.Mensaje());
        Assert.DoesNotContain("alt=\"Uno\"", sitio.Carrusel());
        Assert.Contains("alt=\"Dos\"", sitio.Carrusel());
        await nav.Evento("rbtnActualiza", "opcGaleria", "rbtnActualiza");
        Assert.DoesNotContain(">Uno</option>", nav.Html);
    }

    [Fact]
    public async Task Subir_GuardaLaImagenYLlenaLasUrls()
    {
        // 3000 random bytes stay far below the size limit and make the byte-for-byte comparison
        // meaningful; the folder "Imagenes CEDI" is the URL's `%20` unescaped.
        var bytes = new byte[3000];
        Random.Shared.NextBytes(bytes);
        await nav.Enviar(("foto.png", bytes), ("btnFileUploader", "Subir"));

        Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(sitio.SharePoint, "Imagenes CEDI", "foto.png")));
        Assert.Equal("/Imagenes%20CEDI/foto.png", nav.Valor("txtImagen"));
        // The thumbnail name turns the dot into an underscore and appends ".jpg": foto.png becomes
        // `_t/foto_png.jpg`, and foto.jpeg becomes `foto_jpeg.jpg`.
        Assert.Equal("/Imagenes%20CEDI/_t/foto_png.jpg", nav.Valor("txtThumbnail"));

        await nav.Enviar(("foto.jpeg", bytes), ("btnFileUploader", "Subir"));
        Assert.Equal("/Imagenes%20CEDI/_t/foto_jpeg.jpg", nav.Valor("txtThumbnail"));
    }

    [Fact]
    public async Task Subir_ImagenDeMasDe2Mb_SeRechaza()
    {
        // 2100001 bytes is one byte over 2.1 million; the page must refuse it and write nothing.
        await nav.Enviar(("grande.png", new byte[2100001]), ("btnFileUploader", "Subir"));

        Assert.Contains("supera al tamaño permitido", nav.Mensaje());
        Assert.False(File.Exists(Path.Combine(sitio.SharePoint, "Imagenes CEDI", "grande.png")));
    }

    [Fact]
    public async Task Cancelar_VaciaLaFormaYVuelveANuevo()
    {
        // Selecting the empty key leaves Actualiza mode with no record, then Cancelar must clear
        // the typed fields and return to Nuevo.
        await Seleccionar("rbtnActualiza", "");
        await nav.Clic("btnCancelar", ("txtdescripcion", "Algo"), ("txtImagen", "/a.png"));

        Assert.Equal("", nav.Valor("txtTitulo"));
        Assert.Equal("", nav.Valor("txtdescripcion"));
        Assert.Equal("", nav.Valor("txtImagen"));
        Assert.Contains("id=\"btnInsertar\"", nav.Html);
        Assert.DoesNotContain("id=\"dpdTitulo\"", nav.Html);
    }

    [Fact]
    public async Task Validador_CampoFaltante_NoGuardaYMarcaAmarillo()
    {
        // No title is sent, so only the title label turns amber, while the image label stays white
        // because an image is given.
        await nav.Clic("btnInsertar", ("txtImagen", "/a.png"), ("txtThumbnail", "/a.jpg"));
        Assert.Contains("id=\"lblValidaTitulo\" " + Amarillo, nav.Html);
        Assert.Contains("id=\"lblValidaImagen\" style=\"color:White;\"", nav.Html);

        await nav.Evento("rbtnActualiza", "opcGaleria", "rbtnActualiza");
        // Modificar with no record chosen flags the record label, and because nothing was ever
        // saved the data file must not exist.
        await nav.Clic("btnModificar");
        Assert.Contains("id=\"lblValidaNoticia\" " + Amarillo, nav.Html);
        Assert.False(File.Exists(sitio.Datos));
    }
}
