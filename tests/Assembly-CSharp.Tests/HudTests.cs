/*
 * Each test adds HUD scripts to a scene through SceneTest's helpers, runs frames with a mouse
 * point and an optional key, then checks the control strings that Repaint passes add to GUI.drawn,
 * or what Shows finds. The trigger tests call OnTriggerEnter or OnTriggerExit directly, or through
 * SendMessage, before the frame that draws.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// HUD windows, the icon cycler and the trigger messages.
public class HudTests : SceneTest
{
	// The two grid messages that the "p" key hides, on enter and on exit.
	static (msgGame_LandGrid, PhotoGridMessage) GridMessages()
	{
		msgGame_LandGrid landGrid = Add<msgGame_LandGrid>("landGrid");
		landGrid.someMessage = "land grid";
		PhotoGridMessage photoGrid = Add<PhotoGridMessage>("photoGrid");
		photoGrid.someMessage = "photo grid";
		return (landGrid, photoGrid);
	}

	[Fact]
	public void HudWindowsShowTheirContent()
	{
		msgGameHUD hud = Add<msgGameHUD>("hud");
		hud.uniqueCount = 1;
		hud.poeticCount = 2;
		Add<msgGameHUD16>("hud16");
		Add<msgGameHUD17>("hud17");
		Add<msgGameHUD18>("hud18");
		Add<msgGameHUD19>("hud19");
		Add<PowerWindow>("power");
		Frame(1800, 1100);
		// uniqueCount 1 and poeticCount 2 choose the indexed texture names in each window's label,
		// Power2[1] and Power[2].
		Assert.Contains("Window (1720, 300, 100, 420) Unique", GUI.drawn);
		Assert.Contains("Label (1720, 320, 100, 400) Power2[1]", GUI.drawn);
		Assert.Contains("Window (1820, 300, 100, 420) Poetic", GUI.drawn);
		Assert.Contains("Label (1820, 320, 100, 400) Power[2]", GUI.drawn);
		// This label needs GUI.tooltip to be set, and Control sets it only for a control under the
		// mouse. The point (1800, 1100) lies inside the INTERCOM rect, x 1716 to 1920 and y 996 to
		// 1200.
		Assert.Contains("Label (10, 40, 100, 20) This is the tooltip", GUI.drawn);
		// GUI.drawn keeps duplicates, so Count checks that exactly three controls drew this same
		// string.
		Assert.Equal(3, GUI.drawn.Count(control => control == "Window (1716, 996, 204, 204) INTERCOM"));
		Assert.Contains("Label (1717, 1011, 198, 198) icon", GUI.drawn);
		Assert.Contains("Label (1717, 1146, 200, 50) Welcome to the Lower East Side of the Galay kid !", GUI.drawn);
		Assert.Equal(2, GUI.drawn.Count(control => control == "Button (1736, 1016, 750, 600) Next startDisplay"));
		Assert.Equal(2, GUI.drawn.Count(control => control == "Label (2266, 1446, 200, 50) Welcome to the Lower East Side of the Galay kid !"));
		Assert.Contains("Label (1966, 1496, 200, 50) digCam", GUI.drawn);
		Assert.Contains("Window (1200, 990, 204, 204) Power", GUI.drawn);
		Assert.Contains("Label (1200, 1040, 50, 50) Battery[0]", GUI.drawn);
		Assert.Contains("Label (1200, 1040, 0, 50) Welcome to the Lower East Side of the Galay kid !", GUI.drawn);

		// FreshScene with 960 by 600 gives DigCamDisplay a smaller screen, so its label lands at
		// other coordinates.
		FreshScene(960, 600);
		Add<DigCamDisplay>("digCam");
		Assert.Contains("Label (240, 555, 285, 113) digCam", Frame());
	}

	[Fact]
	public void IconCyclerShowsTheNextIconAtEachReturn()
	{
		Add<IconCycler>("icons");
		Frame();
		Assert.True(Shows("Icon[0]"));
		// Before any Return the cycler shows index 0, and each frame with Return down moves it on
		// by one.
		Frame(0, 0, KeyCode.Return);
		Assert.True(Shows("Icon[1]"));
		Frame(0, 0, KeyCode.Return);
		Assert.True(Shows("Icon[2]"));
	}

	[Fact]
	public void TriggersShowTheirMessages()
	{
		(msgGame_LandGrid landGrid, PhotoGridMessage photoGrid) = GridMessages();
		msgGame_YellowWelcome yellow = Add<msgGame_YellowWelcome>("yellow");
		yellow.someMessage = "yellow welcome";
		PhotoMessageOverlay overlay = Add<PhotoMessageOverlay>("overlay");
		overlay.someMessage = "overlay";
		LandCameraWindow landCamera = Add<LandCameraWindow>("landCamera");
		landGrid.OnTriggerEnter();
		photoGrid.OnTriggerExit();
		yellow.OnTriggerEnter();
		overlay.OnTriggerEnter();
		landCamera.OnTriggerEnter();
		Frame();
		Assert.True(Shows("land grid") && Shows("photoGrid_landCamera_2"));
		Assert.True(Shows("photo grid") && Shows("yellow welcome") && Shows("photoGrid_1b"));
		Assert.True(Shows("overlay") && Shows("digCam"));
		Assert.True(Shows("LAND CAMERA") && Shows("landCamera"));
		Assert.Contains(GUI.drawn, control => control.Contains("Polaroid"));
		Frame(0, 0, KeyCode.Q);
		Assert.False(Shows("yellow welcome") || Shows("overlay"));
	}

	[Fact]
	public void TriggersWaitForTheirOwnMessage()
	{
		GridMessages();
		Add<LandCameraWindow>("landCamera");
		Frame();
		// SendMessage reaches scripts by method name. landGrid, the first object GridMessages
		// adds, gets only an exit and photoGrid only an enter, the opposite of what shows each
		// one, while landCamera gets neither.
		Application.sceneObjects[0].SendMessage("OnTriggerExit", null);
		Application.sceneObjects[1].SendMessage("OnTriggerEnter", null);
		Frame();
		Assert.False(Shows("land grid") || Shows("photo grid") || Shows("landCamera"));
	}

	[Fact]
	public void PKeyHidesTheGridMessagesAndOtherKeysDoNot()
	{
		(msgGame_LandGrid landGrid, PhotoGridMessage photoGrid) = GridMessages();
		landGrid.OnTriggerEnter();
		photoGrid.OnTriggerExit();
		Frame(0, 0, KeyCode.Return);
		Assert.True(Shows("land grid") && Shows("photo grid"));
		Frame(0, 0, KeyCode.P);
		Assert.False(Shows("land grid") || Shows("photo grid"));
	}
}
