/*
 * Presses MenuHandler buttons via Program and checks scene, isClassic and panel flags; statics
 * persist across tests, so tests reset those they assert on.
 */
using UnityEngine;
using Xunit;

public class MenuHandlerTests {
	[Fact]
	public void PlayLoadsClassicScene(){
		Application.loadedLevel = 0;
		MenuHandler.isClassic = false;
		Program.Press(Program.Open(), "Play");
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(MenuHandler.isClassic);
	}

	[Fact]
	public void PlayPianoModesSwapsPanels(){
		MenuHandler menu = Program.Open();
		Program.Press(menu, "PlayPianoModes");
		Assert.True(menu.piaonModes.activeSelf);
		Assert.False(menu.menuPanel.activeSelf);
	}

	[Theory]
	[InlineData("ModernPiano", 2, true)]
	[InlineData("StudioPiano", 1, false)]
	public void ModeUnlocksOnlyByVideo(string button, int scene, bool classic){
		Application.loadedLevel = 0;
		Program.Press(Program.Open(), button);
		// Unwatched, the stub ad calls onFail, so no scene loads.
		Assert.Equal(0, Application.loadedLevel);
		ADManager._instance.videoWatched = true;
		// Set opposite to the expected value so the later assert proves the press set it.
		MenuHandler.isClassic = !classic;
		Program.Press(Program.Open(), button);
		ADManager._instance.videoWatched = false;
		Assert.Equal(scene, Application.loadedLevel);
		Assert.Equal(classic, MenuHandler.isClassic);
		Application.loadedLevel = 0;
		MenuHandler menu = Program.Open();
		// videoWatched is false again, so the load below shows the unlock outlasts the menu.
		Assert.False((classic ? menu.video_1 : menu.video_2).activeSelf);
		Program.Press(menu, button);
		Assert.Equal(scene, Application.loadedLevel);
	}
}
