using System.Diagnostics;

namespace webCEDI.Tests;

// Inicia el sitio con start.sh y lo detiene al final; la carpeta de SharePoint es temporal
public sealed class SitioFixture : IDisposable
{
    public const string Url = "http://127.0.0.1:8080/webCEDI.aspx";
    public string Raiz { get; }
    /// <summary>
    /// This folder is handed to the site as CEDI_SHAREPOINT, so the stub writes uploads and the
    /// carousel here. Dispose deletes it.
    /// </summary>
    public string SharePoint { get; } = Directory.CreateTempSubdirectory("cedi-sp").FullName;
    public string Datos => Path.Combine(Raiz, "stubs", "App_Data", "CEDI.xml");
    private readonly Process sitio;

    // SitioFixture
    public SitioFixture()
    {
        Raiz = AppContext.BaseDirectory;
        // This walks up from the test output folder. If no ancestor holds start.sh,
        // GetDirectoryName reaches null and the path call throws.
        while (!File.Exists(Path.Combine(Raiz, "start.sh")))
        {
            Raiz = Path.GetDirectoryName(Raiz);
        } // while

        var inicio = new ProcessStartInfo("bash", Path.Combine(Raiz, "start.sh"));
        inicio.Environment["CEDI_SHAREPOINT"] = SharePoint;
        sitio = Process.Start(inicio);

        using var cliente = new HttpClient();
        // The page is polled once a second for up to 120 s, and the loop gives up at once if the
        // process exits.
        for (var limite = DateTime.Now.AddSeconds(120); !Responde(cliente); Thread.Sleep(1000))
        {
            if (DateTime.Now > limite || sitio.HasExited)
            {
                throw new TimeoutException("El sitio no respondió en " + Url);
            } // if
        } // for
    } // SitioFixture

    // Responde: la página contesta 200 (mientras mono arranca, nginx contesta 502)
    private static bool Responde(HttpClient cliente)
    {
        try
        {
            // Result wraps connection errors in AggregateException. A 502 gives false instead.
            return cliente.GetAsync(Url).Result.IsSuccessStatusCode;
        } // try
        catch (AggregateException)
        {
            return false;
        } // catch
    } // Responde

    // Limpiar: la galería queda vacía
    public void Limpiar()
    {
        File.Delete(Datos);
    } // Limpiar

    // RutaCarrusel: el HTML publicado en la biblioteca spLib
    public string RutaCarrusel => Path.Combine(SharePoint, "Galeria CEDI", "carruselCEDI.html");

    // Carrusel
    public string Carrusel() => File.ReadAllText(RutaCarrusel);

    // Dispose
    public void Dispose()
    {
        // Killing the whole tree also stops the servers that bash started.
        sitio.Kill(true);
        sitio.WaitForExit();
        Directory.Delete(SharePoint, true);
    } // Dispose
}
