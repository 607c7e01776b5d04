/*
 * Runs level scenes through Oyun.Calistir and then checks three things: the printed output, the
 * states that show commands print, and the values read back with Oyun.Kayit. Calistir's first
 * argument gives the level and its vehicle scripts, and the rest are commands. A result pays 10
 * coins per second left, 20 per heart and 30 per coin picked up. So a park with 60 seconds, 3
 * hearts and no coin pays 600 + 60 = 660, the figure most tests build on.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// A level scene: countdown, collisions, parking and its result, pause, coins, switching
// cars, the barrier; and the rules that they rest on.
public class Bolum
{
    [Fact]
    public void CountdownDropsEachSecondThenTimeIsOver()
    {
        // After 3.1 seconds the clock reads 57. The next 58 seconds pass 60, so Time is Over
        // shows. The click at 300 300 lies in the restarticon rect (285..349 x 280..344), which
        // reloads level 1.
        string cikti = new Oyun().Calistir("1 hareketx6", "wait 3.1", "show sure", "wait 58", "click 300 300");
        Assert.Contains("GUIText \"57\"", cikti);
        Assert.Contains("Label 320 140 400 60 \"Time is Over\"", cikti);
        Assert.Contains("Button 285 280 64 64 restarticon", cikti);
        Assert.Contains("Button 420 280 64 64 homeicon", cikti);
        Assert.Contains("LoadLevel 1", cikti);
    }

    // harekettir: a hit costs a heart, except from the names on the script's list (its own trailer among them);
    // its trailer's kasaagirlikmer does the same, with the cab on its list.
    [Fact]
    public void CollisionsCostHeartsUnlessListed()
    {
        string cikti = new Oyun().Calistir("1 harekettir", "hit duvar", "show kalp", "hit tirkasa", "show kalp",
            "hit duvar tirkasa", "show kalp", "hit tirkafa tirkasa", "show kalp");
        // Hearts start at 3 on kalp's x scale. The wall costs one (2) and the own trailer nothing
        // (2). A wall on the trailer costs one through kasaagirlikmer (1), and the cab on the
        // trailer nothing (1).
        Assert.Equal(new float[] { 2, 2, 1, 1 }, Enumerable.Range(0, 4).Select(n => Oyun.Sayilar(cikti, "kalp", "localScale", n)[0]));
    }

    [Fact]
    public void HeartsBelowZeroCrash()
    {
        // Three wall hits take the hearts from 3 to 0 without a crash; the fourth goes below zero.
        // The click at 430 300 falls on homeicon (420..484 x 280..344).
        string cikti = new Oyun().Calistir("1 hareketx6", "hit duvar", "hit duvar", "hit duvar", "wait 0.02", "show kalp", "hit duvar", "click 430 300");
        Assert.Equal(0, Oyun.Sayilar(cikti, "kalp", "localScale")[0]);
        Assert.Contains("Label 320 140 400 60 \"CRASHED\"", cikti);
        Assert.Contains("Button 285 280 64 64 restarticon", cikti);
        Assert.Contains("LoadLevel Menu", cikti);
    }

    [Fact]
    public void ParkingBrakesThenPaysAndOpensTheNextLevel()
    {
        var oyun = new Oyun();
        // The first bar alone leaves brakeTorque at 0; both bars brake the wheel at 115 and drop
        // parkedilenarac's count from 1 to 0. The total counts up from 0 to 660 before the next
        // button shows, and the ad request comes before the load.
        string cikti = oyun.Calistir("1 hareketx6", "enter p1", "show FrontLeftWheel", "enter p2", "show FrontLeftWheel parkedilenarac",
            "wait 8", Oyun.Next);
        Assert.Equal(0, Oyun.Sayi(cikti, "FrontLeftWheel", "brakeTorque", 0));
        Assert.Equal(115, Oyun.Sayi(cikti, "FrontLeftWheel", "brakeTorque", 1));
        Assert.Equal(0, Oyun.Sayilar(cikti, "parkedilenarac", "localScale")[2]);
        Assert.Contains("Label 302 96 200 40 \" 60 X 10 = 600 coins\"", cikti);
        Assert.Contains("TOTAL = 0 coins", cikti);
        Assert.Contains("TOTAL = 660 coins\"\nButton 272 280 64 64 nexticon", cikti);
        Assert.Contains("AdmobAd: interstitial ad asked for\nLoadLevel 2\nLevel 2: hareketx6", cikti);
        Assert.Equal(660, oyun.Kayit("altin"));
        Assert.Equal(2, oyun.Kayit("kacacik"));
    }

    [Fact]
    public void ResultIsTimeTimesTenHeartsTimesTwentyCoinsTimesThirty()
    {
        var oyun = new Oyun();
        // One coin and one hit, then 3.1 seconds: 57 × 10 = 570, 2 × 20 = 40 and 1 × 30 = 30,
        // which makes 640.
        string cikti = oyun.Calistir("1 hareketx6", "enter coin", "hit duvar", "wait 3.1", "enter p1", "enter p2", "wait 8");
        Assert.Contains("\" 57 X 10 = 570 coins\"", cikti);
        Assert.Contains("\" 2 X 20 = 40 coins\"", cikti);
        Assert.Contains("\" 1 X 30 = 30 coins\"", cikti);
        Assert.Contains("TOTAL = 640 coins\"\nButton", cikti);
        Assert.Equal(640, oyun.Kayit("altin"));
    }

    [Fact]
    public void ClioParksWithItsBarsAndSavesProgress()
    {
        var oyun = new Oyun();
        // Whole seconds are reported, so 2.1 reads as 2. The click straight after parking already
        // loads level 2.
        string cikti = oyun.Calistir("1 hareketclio", "wait 2.1", "enter p1", "enter p2", "click 300 110");
        Assert.Contains("Label 0 24 800 60 \"COMPLETED IN 2 SECONDS\"", cikti);
        Assert.Contains("LoadLevel 2\nLevel 2: hareketclio", cikti);
        Assert.Equal(2, oyun.Kayit("kacacik"));
    }

    [Theory]
    [InlineData(Oyun.Next, "LoadLevel 2")]
    [InlineData(Oyun.Restart, "LoadLevel 1")]
    [InlineData(Oyun.Home, "LoadLevel Menu")]
    public void ResultButtonsLoadTheirScenes(string tik, string yukle)
    {
        Assert.Contains(yukle, new Oyun().Calistir("1 hareketx6", "enter p1", "enter p2", "wait 8", tik));
    }

    // Each level range has its progress key, which holds the next level of the group; each range is served by
    // the vehicle scripts that save it.
    [Theory]
    [InlineData(1, "hareket", "kacacik")]
    [InlineData(11, "hareketx6", "kacacik2")]
    [InlineData(21, "hareketotobus", "kacacik3")]
    [InlineData(31, "harekettir", "kacacik4")]
    [InlineData(41, "harekettir2", "kacacik5")]
    [InlineData(41, "hareketotobus1", "kacacik5")]
    [InlineData(51, "harekettir3", "kacacik6")]
    public void ProgressKeyPerLevelRange(int bolum, string arac, string anahtar)
    {
        var oyun = new Oyun();
        // A single park on a range's first level stores 2 under that range's key, whatever the
        // level number.
        oyun.Calistir(bolum + " " + arac, Oyun.Park);
        Assert.Equal(2, oyun.Kayit(anahtar));
    }

    // The saved file carries coins and progress into a new run, where a replayed old level pays but does not move
    // the progress back.
    [Fact]
    public void NewRunKeepsProgressAndReplayDoesNotMoveItBack()
    {
        var oyun = new Oyun();
        // Level 1, next, then level 2 give progress 3 and 2 × 660 = 1320 coins.
        oyun.Calistir("1 hareketx6", Oyun.Park.Concat(new[] { Oyun.Next }).Concat(Oyun.Park).ToArray());
        Assert.Equal(3, oyun.Kayit("kacacik"));
        Assert.Equal(1320, oyun.Kayit("altin"));
        // Replaying level 1 adds 660 (1980) and keeps progress at 3.
        oyun.Calistir("1 hareketx6", Oyun.Park);
        Assert.Equal(3, oyun.Kayit("kacacik"));
        Assert.Equal(1980, oyun.Kayit("altin"));
    }

    [Fact]
    public void InterstitialAdsAlternate()
    {
        var oyun = new Oyun();
        string[] tur = Oyun.Park.Concat(new[] { Oyun.Restart }).ToArray();
        // Three parks, each followed by a restart: three reloads but two ads, so they alternate
        // ad, none, ad, and reklam ends at 1.
        string cikti = oyun.Calistir("1 hareketx6", tur.Concat(tur).Concat(tur).ToArray());
        Assert.Equal(3, Regex.Matches(cikti, "LoadLevel 1").Count);
        Assert.Equal(2, Regex.Matches(cikti, "AdmobAd").Count);
        Assert.Equal(1, oyun.Kayit("reklam"));
    }

    // Escape pauses every vehicle but the clio (which has a pause button): the clock stops until play goes on.
    [Theory]
    [InlineData("hareket")]
    [InlineData("hareketx6")]
    [InlineData("harekettir")]
    [InlineData("harekettir2")]
    [InlineData("harekettir3")]
    [InlineData("hareketotobus")]
    [InlineData("hareketotobus1")]
    public void EscapePausesWithPlayRestartAndHome(string arac)
    {
        // Four pieces mean PAUSE was drawn in 3 frames. The clock holds 60 through the paused
        // seconds. The click on playicon (272..336 x 280..344) resumes play, and 2.1 seconds later
        // the clock reads 58.
        string cikti = new Oyun().Calistir("1 " + arac, "key Escape", "wait 3", "show sure", "click 300 300", "wait 2.1", "show sure");
        string[] kareler = cikti.Split("Label 320 140 400 60 \"PAUSE\"");
        Assert.Equal(4, kareler.Length);
        Assert.Contains("Button 272 280 64 64 playicon\nButton 368 280 64 64 restarticon\nButton 464 280 64 64 homeicon", kareler[1]);
        Assert.Contains("Button 685 360 114 120 gazTexture", kareler[3]);
        Assert.Equal(60, Oyun.Sayi(cikti, "sure", "GUIText", 0));
        Assert.Equal(58, Oyun.Sayi(cikti, "sure", "GUIText", 1));
    }

    [Fact]
    public void ClioPausesWithItsButton()
    {
        // The click at 20 20 hits the pause button (10..76). Resume Game is drawn in 2 frames, and
        // the click at 300 100 inside it brings the pause button back.
        string cikti = new Oyun().Calistir("1 hareketclio", "click 20 20", "wait 0.02", "click 300 100", "wait 0.02");
        string[] kareler = cikti.Split("Button 200 80 400 80 \"Resume Game\"");
        Assert.Equal(3, kareler.Length);
        Assert.Contains("Button 200 200 400 80 \"Restart Game\"\nButton 200 320 400 80 \"Main Menu\"", kareler[1]);
        Assert.Contains("Button 10 10 66 66 pause", kareler[2]);
    }

    [Fact]
    public void CoinSpinsThenAddsOneAndFliesUp()
    {
        // After 0.5 s the coin still stands at y 1 but has turned. Once entered, it plays, adds 1
        // to altin's x scale and rises above y 40 within a second.
        string cikti = new Oyun().Calistir("1 hareketx6", "wait 0.5", "show coin", "enter coin", "wait 1", "show coin altin");
        Assert.Equal(1, Oyun.Sayilar(cikti, "coin", "position", 0)[1]);
        Assert.NotEqual(0, Oyun.Sayilar(cikti, "coin", "eulerAngles", 0)[1]);
        Assert.True(Oyun.Sayilar(cikti, "coin", "position", 1)[1] > 40);
        Assert.Equal("True", Oyun.Deger(cikti, "coin", "playing"));
        Assert.Equal(1, Oyun.Sayilar(cikti, "altin", "localScale")[0]);
        Assert.Contains("Label 50 80 60 40 \"1\"", cikti);
    }

    [Fact]
    public void ChangeButtonMakesTheNextCarActiveWithItsParkPlaceAndCamera()
    {
        // Car 2's bar is inactive until the touch at 700 400, which on an 800 by 480 screen lies
        // in 685..785 x 364..464. The 1.0002 z mark then moves to hareket-2 with its park place
        // and camera. Parking car 2 drops parkedilenarac from 2 to 1, and after a change back, car
        // 1 parks and finishes.
        string cikti = new Oyun().Calistir("1 hareketx6 hareket", "enter p1-2", "touch began 700 400",
            "show hareketx6 hareket-2 parkyeri parkyeri-2 kamera kamera-2", "enter p1-2", "enter p2-2", "show parkedilenarac",
            "touch began 700 400", "enter p1", "enter p2", "wait 8");
        Assert.Contains("no active object p1-2", cikti);
        Assert.Equal(1.0001f, Oyun.Sayilar(cikti, "hareketx6", "localScale")[2]);
        Assert.Equal(1.0002f, Oyun.Sayilar(cikti, "hareket-2", "localScale")[2]);
        Assert.Equal("False", Oyun.Deger(cikti, "parkyeri", "active"));
        Assert.Equal("True", Oyun.Deger(cikti, "parkyeri-2", "active"));
        Assert.Equal("False", Oyun.Deger(cikti, "kamera", "active"));
        Assert.Equal("True", Oyun.Deger(cikti, "kamera-2", "active"));
        Assert.Equal(1, Oyun.Sayilar(cikti, "parkedilenarac", "localScale")[2]);
        Assert.Contains("TOTAL = ", cikti);
    }

    [Fact]
    public void BarrierSwingsUpAndDownAfterItsDelay()
    {
        // With saniye 2 the barrier has not swung at 1.5 s, stands near 45 degrees at 3.5 s and is
        // coming back down at 7.5 s.
        string cikti = new Oyun().Calistir("1 hareketx6", "wait 1.5", "show bariyer", "wait 2", "show bariyer", "wait 4", "show bariyer");
        float[] z = Enumerable.Range(0, 3).Select(n => Oyun.Sayilar(cikti, "bariyer", "eulerAngles", n)[2]).ToArray();
        Assert.Equal(0, z[0]);
        Assert.InRange(z[1], 40, 50);
        Assert.InRange(z[2], 5, 25);
        Assert.NotEqual(Oyun.Deger(cikti, "bariyer", "position", 0), Oyun.Deger(cikti, "bariyer", "position", 1));
    }
}
