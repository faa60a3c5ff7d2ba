/*
 * Checks the download of scene files when a level scene starts: a file in the device's server
 * folder is copied into its data folder, one already there is kept, and a missing one logs an
 * error. Each test seeds files, loads a scene and runs two frames before asserting.
 */
using System.IO;
using Xunit;

public class AssetsTests
{
    [Fact]
    public void AWorldTwoLevelDownloadsTheNextScene()
    {
        Device device = new Device();
        File.WriteAllText(Path.Combine(device.ServerFolder, "scene8"), "scene eight");
        device.Run("scene Level7", "frames 2");

        Assert.Equal("scene eight", File.ReadAllText(Path.Combine(device.DataFolder, "scene8")));
    }

    [Fact]
    public void AFileThatIsThereIsNotDownloadedAgain()
    {
        Device device = new Device();
        File.WriteAllText(Path.Combine(device.ServerFolder, "scene6"), "new");
        // A local scene6 already exists, so the server's "new" copy must not replace it.
        File.WriteAllText(Path.Combine(device.DataFolder, "scene6"), "kept");
        device.Run("scene Level5", "frames 2");

        Assert.Equal("kept", File.ReadAllText(Path.Combine(device.DataFolder, "scene6")));
    }

    [Fact]
    public void AFileTheServerLacksLogsAnErrorAndWritesNothing()
    {
        Device device = new Device();
        device.Run("scene Level9", "frames 2");

        Assert.Contains("Error: Download of scene10 failed", device.Output);
        Assert.False(File.Exists(Path.Combine(device.DataFolder, "scene10")));
    }

    [Fact]
    public void TheSecondGameOfAWorldTwoSceneDownloadsNothing()
    {
        Device device = new Device();
        File.WriteAllText(Path.Combine(device.ServerFolder, "scene7"), "scene seven");
        // Setting world two's current level to 1 is expected to stop Level6 from fetching scene7,
        // though the server has it.
        GeneralSettings.world2CurrentLevel = 1;
        device.Run("scene Level6", "frames 2");

        Assert.False(File.Exists(Path.Combine(device.DataFolder, "scene7")));
    }
}
