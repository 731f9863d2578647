/*
 * Tests the garage, shop and paint scripts by setting PlayerPrefs for gold, ownership and
 * language, pressing their buttons and stepping frames. The static garajileri.i holds the selected
 * car index (1 to 5 in these tests) and is shared by the garage, buy and price scripts, so tests
 * set it directly. Buying is checked to charge the price only when enough gold is saved, to set
 * the buy and use flags and to turn the button red when gold falls short. Race, paint and material
 * scripts are checked to apply the saved choices to cars and materials.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : Scene
{
    [Fact]
    public void GarageCyclesCarsWithPriceLabelPanelAndMarker()
    {
        // English labels are chosen and the first car is marked as in use, so it shows no price
        // and the label reads USE.
        PlayerPrefs.SetInt("English", 1);
        PlayerPrefs.SetInt("sahinuse", 1);
        garajileri garage = Add<garajileri>();
        garage.arabalar = Objects(5);
        GameObject[] panels = Objects(5);
        (garage.sahinoz, garage.kartaloz, garage.bmwoz, garage.doganoz, garage.sahinmodoz) = (panels[0], panels[1], panels[2], panels[3], panels[4]);
        Text price = Add<Text>();
        arabafiyat priceTag = price.gameObject.AddComponent<arabafiyat>();
        priceTag.fiyat = new GameObject("price");
        Text label = Add<Text>();
        label.gameObject.AddComponent<buytext>();
        buykontrol buyPanel = Add<buykontrol>();
        (buyPanel.resim, buyPanel.text, buyPanel.buton) = (new GameObject("image"), new GameObject("text"), new GameObject("button"));
        garajkontrol inUse = Add<garajkontrol>();
        (inUse.kullanimda, inUse.kullanimdaen) = (new GameObject("tr"), new GameObject("en"));
        garajdonme turntable = Add<garajdonme>();

        Engine.Frame();
        // Only the first car of five is active at the start.
        Assert.Equal(new[] { true, false, false, false, false }, garage.arabalar.Select(c => c.activeSelf));
        Assert.Equal(("", false, "USE", true), (price.text, priceTag.fiyat.activeSelf, label.text, inUse.kullanimda.activeSelf));
        // Pressing next selects the second car, showing its panel, its price of 10000, a BUY label
        // and the buy button, and hiding the in-use marker.
        garage.Basildi();
        Engine.Frame();
        Assert.Equal(new[] { false, true, false, false, false }, panels.Select(p => p.activeSelf));
        Assert.Equal(("10000", "BUY", true, false), (price.text, label.text, buyPanel.buton.activeSelf, inUse.kullanimda.activeSelf));
        // Once the car is owned, the next frame changes the label to USE and hides the buy button.
        PlayerPrefs.SetInt("kartalbuy", 1);
        Engine.Frame();
        Assert.Equal(("USE", false), (label.text, buyPanel.buton.activeSelf));

        garajgeri back = Add<garajgeri>();
        back.Basildi();
        back.Basildi();
        Engine.Frame(2);
        // Going back from the second car twice passes the first and wraps to index 5, the last
        // car, priced 27000.
        Assert.Equal(5, garajileri.i);
        Assert.True(garage.arabalar[4].activeSelf);
        Assert.Equal(("27000", "BUY"), (price.text, label.text));
        // With the other language flag set, pressing next wraps from 5 to 1 and the label switches
        // to its translated text.
        PlayerPrefs.SetInt("English", 0);
        PlayerPrefs.SetInt("Turkce", 1);
        garage.Basildi();
        Engine.Frame(2);
        Assert.Equal((1, "Использовать"), (garajileri.i, label.text));
        Engine.Frame(43);
        // After the further frames the turntable has turned to 30 degrees.
        Assert.Equal(30f, turntable.transform.eulerAngles.y, 2);
    }

    [Fact]
    public void BuyingACarTakesItsPriceOnlyWithEnoughGold()
    {
        kullan use = Add<kullan>();
        use.buton = Add<Button>();
        PlayerPrefs.SetInt("altin", 12000);
        garajileri.i = 2;
        Engine.Frame();
        use.Basildi();
        // With 12000 gold the car at index 2 costs 10000, leaving 2000, and buying it also makes
        // it the car in use.
        Assert.Equal((2000, 1, 1, 0), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("kartalbuy"), PlayerPrefs.GetInt("kartaluse"), PlayerPrefs.GetInt("sahinuse")));
        garajileri.i = 3;
        Engine.Frame();
        use.Basildi();
        // At index 3 the 2000 left is not enough, so the button turns red and nothing is bought.
        Assert.Equal(Color.red, use.buton.image.color);
        Assert.Equal((2000, 0, 1), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("bmwbuy"), PlayerPrefs.GetInt("kartaluse")));
        garajileri.i = 1;
        use.Basildi();
        // Pressing on index 1 only switches the car in use back, with no charge.
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("sahinuse"), PlayerPrefs.GetInt("kartaluse")));
        garajileri.i = 2;
        Engine.Frame();
        use.Basildi();
        // Pressing again on an owned car switches use without charging a second time.
        Assert.Equal((2000, 0, 1), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("sahinuse"), PlayerPrefs.GetInt("kartaluse")));
    }

    [Fact]
    public void PriceButtonResetsGoldAndOwnershipEveryFrame()
    {
        fiyatbuton price = Add<Button>().gameObject.AddComponent<fiyatbuton>();
        PlayerPrefs.SetInt("altin", 3);
        PlayerPrefs.SetInt("doganbuy", 1);
        Engine.Frame();
        // Every frame the price button resets gold to 10000 and clears ownership flags.
        Assert.Equal((10000, 0), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("doganbuy")));
        garajileri.i = 2;
        price.Basildi();
        // At index 2 it charges 5000 and sets the buy and use flags for that car.
        Assert.Equal((5000, 1, 1), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("kartalbuy"), PlayerPrefs.GetInt("kartaluse")));
        garajileri.i = 5;
        price.Basildi();
        Assert.Equal(Color.red, price.GetComponent<Button>().image.color);
        Engine.Frame();
        // Reset on the next frame undoes the purchase.
        Assert.Equal((10000, 0), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("kartalbuy")));
    }

    [Fact]
    public void PaintButtonsSaveAndColourTheMaterials()
    {
        bodyrenk body = Add<bodyrenk>();
        Material[] paints = Enumerable.Range(0, 4).Select(i => new Material(Shader.Find("Mobile/Diffuse"))).ToArray();
        (body.sahin, body.kartal, body.dogan, body.sahinmod) = (paints[0], paints[1], paints[2], paints[3]);
        tekerrenk wheels = Add<tekerrenk>();
        wheels.teker = new Material(Shader.Find("Mobile/Diffuse"));
        Engine.Frame();
        // Before any choice the wheel material starts red.
        Assert.Equal((Color)body.kirmizi, wheels.teker.color);
        body.Lacivert();
        wheels.Yesil();
        Engine.Frame();
        // Navy saves paint choice 2 and green saves wheel choice 4, and the next frame colours all
        // four body materials navy.
        Assert.Equal((2, 4), (PlayerPrefs.GetInt("bodyboya"), PlayerPrefs.GetInt("tekerboya")));
        Assert.All(paints, m => Assert.Equal((Color)body.lacivert, m.color));
        Assert.Equal((Color)wheels.yesil, wheels.teker.color);
    }

    [Fact]
    public void RaceActivatesTheSelectedCarWithItsColours()
    {
        arabakontrol race = Add<arabakontrol>();
        GameObject[] cars = Objects(10);
        foreach (GameObject car in cars) car.SetActive(false);
        (race.sahin, race.kartal, race.dogan, race.sahinmod, race.bmw) = (cars[0], cars[1], cars[2], cars[3], cars[4]);
        (race.sahincam, race.kartalcam, race.dogancam, race.sahinmodcam, race.bmwcam) = (cars[5], cars[6], cars[7], cars[8], cars[9]);
        Material[] paints = Enumerable.Range(0, 5).Select(i => new Material(Shader.Find("Mobile/Diffuse"))).ToArray();
        (race.sahinmaterial, race.kartalmaterial, race.doganmaterial, race.sahinmodmaterial, race.teker) = (paints[0], paints[1], paints[2], paints[3], paints[4]);
        PlayerPrefs.SetInt("kartaluse", 1);
        PlayerPrefs.SetInt("bodyboya", 3);
        PlayerPrefs.SetInt("tekerboya", 1);
        Engine.Frame();
        // Only the car in use and its matching camera object are activated.
        Assert.Equal(new[] { false, true, false, false, false, false, true, false, false, false }, cars.Select(c => c.activeSelf));
        // Saved body choice 3 paints every body material black and wheel choice 1 paints the
        // wheels white.
        Assert.All(paints.Take(4), m => Assert.Equal((Color)race.siyah, m.color));
        Assert.Equal((Color)race.beyaz, race.teker.color);
    }

    [Fact]
    public void TracksAreBoughtOnceAndOnlyOwnedOnesLoad()
    {
        Button buy = Add<Button>();
        startfiyatbuton shop = buy.gameObject.AddComponent<startfiyatbuton>();
        pistler second = Add<pistler>();
        second.pist = 2;
        pistkontrol locks = Add<pistkontrol>();
        (locks.b2, locks.b3, locks.b4, locks.b5, locks.b6) = (new GameObject("2"), new GameObject("3"), new GameObject("4"), new GameObject("5"), new GameObject("6"));
        PlayerPrefs.SetInt("altin", 7000);
        Engine.Frame();
        second.basildi();
        Engine.Frame();
        // Pressing an unowned track loads nothing and its lock stays shown.
        Assert.Equal("", Application.loadedLevelName);
        Assert.True(locks.b2.activeSelf);

        shop.Basildipist2();
        Engine.Frame();
        shop.Basildipist2();
        // Buying track 2 with 7000 gold charges 6500 once, leaving 500; the second press charges
        // nothing.
        Assert.Equal((500, 1), (PlayerPrefs.GetInt("altin"), PlayerPrefs.GetInt("pist2")));
        Assert.Equal((false, true), (locks.b2.activeSelf, locks.b3.activeSelf));
        shop.Basildipist3();
        // 500 gold is too little for track 3, so the button turns red and it stays unbought.
        Assert.Equal(Color.red, buy.image.color);
        Assert.Equal(0, PlayerPrefs.GetInt("pist3"));
        second.basildi();
        Engine.Frame();
        // Once owned, pressing track 2 loads the level loading2.
        Assert.Equal("loading2", Application.loadedLevelName);
    }

    [Fact]
    public void OnlyMaterialsOfTheNamedShadersChange()
    {
        Material Of(string shader) => new Material(Shader.Find(shader));
        Renderer body = Add<Renderer>();
        body.materials = new[] { Of("HardSurface/Hardsurface Free/Opaque Diffuse"), Of("Mobile/Specular") };
        body.gameObject.AddComponent<renkdegistirme>().newColor = Color.red;
        Renderer tyre = Add<Renderer>();
        tyre.materials = new[] { Of("Mobile/Specular"), Of("Mobile/Diffuse") };
        tyre.gameObject.AddComponent<Renkdegistirme_Lastik>();
        Renderer skin = Add<Renderer>();
        skin.materials = new[] { Of("Mobile/Diffuse"), Of("Mobile/Bumped Diffuse"), Of("Mobile/Specular") };
        texturedegistirme textures = skin.gameObject.AddComponent<texturedegistirme>();
        (textures.newTexture, textures.newTexturedge) = (new Texture2D(4, 4), new Texture2D(8, 8));
        Engine.Frame();
        // The body script recolours only the material with the HardSurface opaque diffuse shader.
        Assert.Equal(new[] { Color.red, Color.white }, body.materials.Select(m => m.color));
        // The tyre script colours only the Mobile/Specular material grey.
        Assert.Equal(new[] { Color.grey, Color.white }, tyre.materials.Select(m => m.color));
        // The texture script sets one texture on the Mobile/Diffuse material and the other on
        // Mobile/Bumped Diffuse, leaving Specular without one.
        Assert.Equal(new[] { textures.newTexture, textures.newTexturedge, null }, skin.materials.Select(m => m.mainTexture));
    }
}
