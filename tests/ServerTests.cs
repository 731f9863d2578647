/*
 * Runs the free-gold and other-games screens against an HTTP server that Backend.Start serves from
 * a folder, reached by pointing HttpClient.DefaultProxy at its local port. Offline instead points
 * the proxy at a free port with no listener. FreeGoldScreen and OtherGamesPanel build screens
 * whose buttons carry an EventTrigger and the given button script; tests then advance frames and
 * check button state, status text, stored gold and the OpenURL lines in Debug.lines. Dispose stops
 * the listener after each test that started one.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

/// <summary>The free-gold and other-games screens against the game server stand-in, reached as the proxy.</summary>
public class ServerTests : Scene, IDisposable
{
    static readonly string data = Path.Combine(AppContext.BaseDirectory, "data");
    HttpListener server;

    /// <summary>
    /// Binding to port 0 lets the OS pick an unused port, which is read from LocalEndpoint and then
    /// released for the caller.
    /// </summary>
    static int FreePort()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    void Online(string folder)
    {
        int port = FreePort();
        server = Backend.Start(port, folder);
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    /// <summary>
    /// Nothing listens on the freshly released port, so requests sent through this proxy cannot
    /// connect.
    /// </summary>
    static void Offline() => HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + FreePort());

    public void Dispose() => server?.Stop();

    static Button[] Buttons<T>(params string[] names) where T : MonoBehaviour => names.Select(name =>
    {
        Button button = Add<Button>(name);
        button.gameObject.AddComponent<EventTrigger>();
        button.gameObject.AddComponent<T>();
        return button;
    }).ToArray();

    static (bedavaAltinKontrol, Text) FreeGoldScreen()
    {
        PlayerPrefs.SetInt("English", 1);
        Text status = Add<Text>("status");
        status.gameObject.AddComponent<bedavaAltinVeri>().durumText = status;
        bedavaAltinKontrol screen = Add<bedavaAltinKontrol>();
        // Eighteen buttons: facebook, twitter and video, then secenek3 to secenek17.
        screen.butonDizi = Buttons<bedavaaltinButon>(new[] { "facebook", "twitter", "video" }
            .Concat(Enumerable.Range(3, 15).Select(i => "secenek" + i)).ToArray());
        foreach (Button b in screen.butonDizi)
        {
            b.GetComponent<bedavaaltinButon>().hazir = new GameObject("ready");
            b.GetComponent<bedavaaltinButon>().bekle = new GameObject("waiting");
        }
        return (screen, status);
    }

    [Fact]
    public void ServedOffersFillTheirButtonsAndPayOnce()
    {
        // The temporary folder holds blank.png and a veriCekme.txt of four tab-separated lines: an
        // image URL, an offer URL and a reward of 100, 200, 300 or 400.
        string folder = Directory.CreateTempSubdirectory().FullName;
        File.Copy(Path.Combine(data, "blank.png"), Path.Combine(folder, "blank.png"));
        File.WriteAllLines(Path.Combine(folder, "veriCekme.txt"), Enumerable.Range(0, 4).Select(k =>
            $"http://img.gamebackend.example/o{k}.png\thttps://offers.example/{k}\t{100 * (k + 1)}"));
        Online(folder);
        (bedavaAltinKontrol screen, Text status) = FreeGoldScreen();
        // After 170 frames the four served offers fill buttons 0 to 3 with a 64-pixel-wide sprite
        // and make them interactable, while the other fourteen buttons and their triggers are
        // disabled.
        Engine.Frame(170);
        Assert.Equal("", status.text);
        Assert.All(screen.butonDizi.Take(4), b => Assert.Equal(64, b.image.sprite.texture.width));
        Assert.All(screen.butonDizi.Take(4), b => Assert.True(b.interactable));
        Assert.All(screen.butonDizi.Skip(4), b => Assert.False(b.interactable || b.GetComponent<EventTrigger>().enabled));

        PlayerPrefs.SetInt("altin", 50);
        Engine.Frame();
        // Pressing button 0 twice and button 3 once pays 100 and 400 once each, 50 + 100 + 400 =
        // 550, yet every press opens its offer URL, so offer 0 is opened twice; paid buttons dim
        // to alpha 0.68.
        screen.butonDizi[0].GetComponent<bedavaaltinButon>().Basildi();
        Engine.Frame();
        screen.butonDizi[0].GetComponent<bedavaaltinButon>().Basildi();
        screen.butonDizi[3].GetComponent<bedavaaltinButon>().Basildi();
        Engine.Frame();
        Assert.Equal(50 + 100 + 400, PlayerPrefs.GetInt("altin"));
        Assert.Equal(2, Debug.lines.Count(l => l == "OpenURL https://offers.example/0"));
        Assert.Contains("OpenURL https://offers.example/3", Debug.lines);
        Assert.Equal(new[] { 0.68f, 1, 1, 0.68f }, screen.butonDizi.Take(4).Select(b => b.image.color.a));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void OffersOfflineSayNoConnection()
    {
        // With no listener, 160 frames end with the English no-connection message and no
        // interactable button.
        Offline();
        (bedavaAltinKontrol screen, Text status) = FreeGoldScreen();
        Engine.Frame(160);
        Assert.Equal("COULDN'T CONNECT !", status.text);
        Assert.All(screen.butonDizi, b => Assert.False(b.interactable));
    }

    [Fact]
    public void OffersAndGamesArrivingAfterTheThreeSecondWaitStillFillTheirButtons()
    {
        // The static gelenDizi caches are cleared so the data has to be fetched in this test.
        Online(data);
        (bedavaAltinVeri.gelenDizi, digerOyunlarimizVeri.gelenDizi) = (null, null);
        (bedavaAltinKontrol screen, Text status) = FreeGoldScreen();
        DigerOyunlarimizKontrol panel = OtherGamesPanel();
        MonoBehaviour[] requests = { status.GetComponent<bedavaAltinVeri>(), GameObject.FindWithTag("games request").GetComponent<digerOyunlarimizVeri>() };
        // Both request components stay disabled through the 160-frame wait, so their data arrives
        // only afterwards; 20 more frames must still fill every button on both screens.
        foreach (MonoBehaviour request in requests) request.enabled = false;
        Engine.Frame(160);
        foreach (MonoBehaviour request in requests) request.enabled = true;
        Engine.Frame(20);
        Assert.All(screen.butonDizi.Concat(panel.butonDizi), b => Assert.True(b.interactable));
    }

    static DigerOyunlarimizKontrol OtherGamesPanel()
    {
        PlayerPrefs.SetInt("English", 1);
        // The tag lets the late-arrival test find this request component through FindWithTag.
        Add<digerOyunlarimizVeri>().tag = "games request";
        DigerOyunlarimizKontrol panel = Add<DigerOyunlarimizKontrol>();
        panel.durumText = Add<Text>();
        panel.digerOyunlar = new GameObject("panel");
        panel.carpi = new GameObject("close");
        // Eight game buttons, oyun1 to oyun8.
        panel.butonDizi = Buttons<digeroyunlarimiz>(Enumerable.Range(1, 8).Select(i => "oyun" + i).ToArray());
        return panel;
    }

    [Fact]
    public void OtherGamesPanelShowsServedGamesUntilClosedForTheDay()
    {
        Online(data);
        DigerOyunlarimizKontrol panel = OtherGamesPanel();
        Engine.Frame(170);
        Assert.True(panel.digerOyunlar.activeSelf);
        Assert.Equal("OTHER GAMES", panel.durumText.text);
        Assert.All(panel.butonDizi, b => Assert.True(b.interactable && b.image.sprite != null));
        // The second button is expected to open game2's URL, logged as the last Debug line.
        panel.butonDizi[1].GetComponent<digeroyunlarimiz>().SahinBasildi();
        Assert.Equal("OpenURL https://games.example/game2", Debug.lines.Last());

        // Closing from button 0 is expected to hide the panel on the next frame.
        panel.butonDizi[0].GetComponent<digeroyunlarimiz>().CikisBasildi();
        Engine.Frame();
        Assert.False(panel.digerOyunlar.activeSelf);
    }

    [Fact]
    public void OtherGamesPanelHiddenOffline()
    {
        Offline();
        DigerOyunlarimizKontrol panel = OtherGamesPanel();
        // Offline, the panel is expected to be hidden within five frames.
        Engine.Frame(5);
        Assert.False(panel.digerOyunlar.activeSelf);
    }
}
