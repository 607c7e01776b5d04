/*
 * Each test starts the example program through Oyun with the level and vehicle script as
 * arguments, feeds it touches and waits, and then reads values back from the blocks its "show"
 * commands printed. The index passed to Sayi counts the shows of one object in order from 0, so
 * the order of shows in a command list fixes which number each assert reads. Each test uses a
 * fresh Oyun, so every run gets an empty folder of its own.
 */
using System;
using Xunit;

// Driving each vehicle script with the on-screen controls, and the wheels that follow it.
public class Surus
{
    /// <summary>
    /// The last value is the brake light intensity expected once the brake is let go: 0 for
    /// hareketclio, 1 for the others.
    /// </summary>
    [Theory]
    [InlineData("hareket", "hareket", 1)]
    [InlineData("hareketx6", "hareketx6", 1)]
    [InlineData("harekettir", "tirkafa", 1)]
    [InlineData("harekettir2", "tirkafa1", 1)]
    [InlineData("harekettir3", "tirkafa2", 1)]
    [InlineData("hareketclio", "hareketclio", 0)]
    [InlineData("hareketotobus", "hareketotobus", 1)]
    [InlineData("hareketotobus1", "hareketotobus1", 1)]
    public void EachVehicleDrivesWithTheControls(string arac, string araba, float sonenIsik)
    {
        // Shows of FrontLeftWheel in this script, by index: 0 gas held, 1 brake held, 2 brake
        // released, 3 gas after the 750 300 touch, 4 steering, 5 one second after steering ends, 6
        // gas cancelled, 7 brake lifted at 580 300, 8 steering lifted at 400 300.
        string cikti = new Oyun().Calistir("1 " + arac,
            "touch began 750 50", "wait 1", "show FrontLeftWheel " + araba, "touch ended 750 50",
            "touch began 580 50", "wait 0.02", "show solstop FrontLeftWheel", "touch ended 580 50", "show solstop FrontLeftWheel",
            "touch began 750 300", "touch began 750 50", "wait 0.02", "show FrontLeftWheel", "touch ended 750 50",
            "touch began 60 150", "touch moved 60 150", "touch moved 80 150", "wait 0.02", "show FrontLeftWheel",
            "touch ended 80 150", "wait 1", "show FrontLeftWheel", "touch began 400 300", "touch moved 480 300", "show kamerakuresi",
            "touch ended 480 300", "touch began 750 50", "touch canceled 750 50", "wait 0.02", "show FrontLeftWheel",
            "touch began 580 50", "touch ended 580 300", "wait 0.02", "show solstop FrontLeftWheel",
            "touch began 60 150", "touch moved 60 150", "touch moved 80 150", "touch ended 400 300", "wait 1", "show FrontLeftWheel");
        float gaz = Oyun.Sayi(cikti, "FrontLeftWheel", "motorTorque", 0);
        // The sign is taken off because the direction at the start is not fixed here; the reading
        // at index 3 must be its exact negation.
        Assert.Equal(57.5f, Math.Abs(gaz));
        Assert.NotEqual(0, Oyun.Sayi(cikti, "FrontLeftWheel", "rpm", 0));
        // The vehicle object is shown only once, in the first show command, so the default last
        // show is the reading taken with the gas held.
        Assert.NotEqual(1, Oyun.Sayi(cikti, araba, "pitch"));
        Assert.NotEqual(0, Oyun.Sayi(cikti, araba, "volume"));
        Assert.Equal(5, Oyun.Sayi(cikti, "solstop", "intensity", 0));
        Assert.True(Oyun.Sayi(cikti, "FrontLeftWheel", "brakeTorque", 1) > 0);
        // solstop index 1 is the second "show solstop", taken after the brake touch ended.
        Assert.Equal(sonenIsik, Oyun.Sayi(cikti, "solstop", "intensity", 1));
        Assert.Equal(0, Oyun.Sayi(cikti, "FrontLeftWheel", "brakeTorque", 2));
        Assert.Equal(-gaz, Oyun.Sayi(cikti, "FrontLeftWheel", "motorTorque", 3));
        Assert.True(Oyun.Sayi(cikti, "FrontLeftWheel", "steerAngle", 4) > 1);
        Assert.True(Oyun.Sayi(cikti, "FrontLeftWheel", "steerAngle", 5) < 0.5f);
        // Dragging from 400 300 to 480 300 must leave the camera sphere at a y angle of 40.
        Assert.Equal(40, Oyun.Sayilar(cikti, "kamerakuresi", "eulerAngles")[1]);
        // A touch that is cancelled, or lifted off its button, lets the gas, the brake and the wheel go all the same.
        Assert.Equal(0, Oyun.Sayi(cikti, "FrontLeftWheel", "motorTorque", 6));
        Assert.Equal(0, Oyun.Sayi(cikti, "FrontLeftWheel", "brakeTorque", 7));
        Assert.Equal(sonenIsik, Oyun.Sayi(cikti, "solstop", "intensity", 2));
        Assert.True(Oyun.Sayi(cikti, "FrontLeftWheel", "steerAngle", 8) < 0.5f);
    }

    // The steering wheel's four quadrants: a move to the right turns it clockwise in the upper half, back in the lower.
    [Theory]
    [InlineData(60, 150, 1.5)]
    [InlineData(180, 150, 1.5)]
    [InlineData(60, 60, -1.5)]
    [InlineData(180, 60, -1.5)]
    public void SteeringWheelQuadrants(int x, int y, float aci)
    {
        // A 20 pixel drag to the right from the touch point, then one 0.02 s step before the
        // reading.
        string cikti = new Oyun().Calistir("1 hareketx6",
            "touch began " + x + " " + y, "touch moved " + x + " " + y, "touch moved " + (x + 20) + " " + y, "wait 0.02", "show FrontLeftWheel");
        Assert.Equal(aci, Oyun.Sayi(cikti, "FrontLeftWheel", "steerAngle"));
    }

    // hareket: forward up to an engine rpm of 600, reverse down to -400 (wheel rpm x 4).
    [Fact]
    public void GearSignAndRpmLimits()
    {
        string cikti = new Oyun().Calistir("1 hareket",
            "touch began 750 50", "wait 4", "show FrontLeftWheel", "touch began 750 300", "wait 0.04", "show FrontLeftWheel", "wait 6", "show FrontLeftWheel");
        Assert.Equal(0, Oyun.Sayi(cikti, "FrontLeftWheel", "motorTorque", 0));
        // Four seconds of gas must bring the wheel to the forward limit, with a little room above
        // it for overshoot.
        Assert.InRange(Oyun.Sayi(cikti, "FrontLeftWheel", "rpm", 0), 150, 151.2f);
        Assert.Equal(-57.5f, Oyun.Sayi(cikti, "FrontLeftWheel", "motorTorque", 1));
        Assert.Equal(0, Oyun.Sayi(cikti, "FrontLeftWheel", "motorTorque", 2));
        // Six seconds later the torque is 0 again and the wheel rpm has settled at the reverse
        // limit of about -100.
        Assert.InRange(Oyun.Sayi(cikti, "FrontLeftWheel", "rpm", 2), -101.2f, -100);
    }

    [Fact]
    public void WheelsSitOnTheGroundAndTurnWithTheirCollider()
    {
        // solonteker is shown three times: resting, while steering, and after half a second of
        // gas.
        string cikti = new Oyun().Calistir("1 hareket", "wait 0.02", "show solonteker",
            "touch began 60 150", "touch moved 60 150", "touch moved 80 150", "wait 0.02", "show solonteker",
            "touch ended 80 150", "touch began 750 50", "wait 0.5", "show solonteker");
        Assert.Equal(0.4f, Oyun.Sayilar(cikti, "solonteker", "position", 0)[1]);
        Assert.Equal(new[] { 0, 1.5f, 0 }, Oyun.Sayilar(cikti, "solonteker", "eulerAngles", 1));
        // A nonzero x angle after driving shows that the wheel has rolled.
        Assert.NotEqual(0, Oyun.Sayilar(cikti, "solonteker", "eulerAngles", 2)[0]);
    }
}
