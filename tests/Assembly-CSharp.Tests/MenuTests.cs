/*
 * Each test adds menu or start-screen scripts and clicks by passing a point and KeyCode.Mouse0 to
 * Frame. A Button fires only when that point is inside its on-screen rect, and the tests then
 * check which button image is drawn, what was printed, or Application.loadedLevelName.
 */
using UnityEngine;
using Xunit;

// The start menus and screens.
public class MenuTests : SceneTest
{
	[Fact]
	public void StartMenuClicksThroughToTheRiot()
	{
		Add<Start3>("menu");
		Frame(900, 300, KeyCode.Mouse0);
		Assert.True(Shows("start2Button"));
		Frame(900, 300, KeyCode.Mouse0);
		Assert.True(Shows("start3Button"));
		Frame(900, 300, KeyCode.Mouse0);
		Frame(1050, 620);
		Frame(1050, 620);
		Assert.True(Shows("start4Button"));
		Frame(1050, 620, KeyCode.Mouse0);
		Assert.True(Shows("start5Button"));
		Frame(1050, 620, KeyCode.Mouse0);
		Assert.DoesNotContain("man down", printed.ToString());
		Frame(1050, 620, KeyCode.Mouse0);
		Assert.Contains("man down", printed.ToString());
		Assert.True(Shows("start6Button"));
		Frame(1050, 620, KeyCode.Mouse0);
		Frame(1050, 620, KeyCode.Mouse0);
		Assert.Contains("man HELP", printed.ToString());
		Assert.Equal("", Application.loadedLevelName);
		Frame(1050, 620, KeyCode.Mouse0);
		Assert.Equal("aRiot_27", Application.loadedLevelName);
	}

	[Fact]
	public void StartScreensLoadTheirLevels()
	{
		Add<RiotStartScreen>("riot");
		Assert.Contains("Label (0, 0, 1920, 1200) startPoster", Frame());
		Frame(1150, 330, KeyCode.Mouse0);
		Assert.Equal("aRiot_27", Application.loadedLevelName);

		// LoadLevel has cleared the scene, so the riot screen is gone and the same click reaches
		// only the lamp screen.
		Add<LampStartScreen>("lamp");
		Frame(1150, 330, KeyCode.Mouse0);
		Assert.Equal("Jay7-BupdatedLamp", Application.loadedLevelName);

		FreshScene(960, 600);
		Add<LampIntroScreen>("intro");
		Assert.Contains("Label (0, 0, 960, 600) startPoster", Frame());
		Frame(340, 550, KeyCode.Mouse0);
		Assert.Equal("Jay7-BupdatedLamp", Application.loadedLevelName);

		FreshScene(1920, 1200);
		BarricadeStartScreen barricade = Add<BarricadeStartScreen>("barricade");
		barricade.Main();
		Assert.Contains("Button (860, 525, 610, 364) startButton", Frame());
		// (900, 550) lies inside the button rect, x 860 to 1470 and y 525 to 889, so the list
		// returned by the clicking frame already shows start2Button.
		Assert.Contains("Button (860, 525, 610, 364) start2Button", Frame(900, 550, KeyCode.Mouse0));
		Assert.Equal("", Application.loadedLevelName);
		Frame(900, 550, KeyCode.Mouse0);
		Frame();
		Assert.Equal("aRiot_27", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonSwapShowsTheSecondButtonOnceClicked()
	{
		Add<ButtonSwapScreen>("swap").Main();
		Assert.Contains("Button (860, 525, 610, 364) startButton", Frame());
		Assert.Contains("Button (860, 525, 610, 364) start2Button", Frame(900, 550, KeyCode.Mouse0));
	}

	[Fact]
	public void TooltipAreaOpensWithTheMouseOverTheBox()
	{
		Add<Start4>("area");
		Frame(20, 50);
		Assert.Contains("Button (960, 600, 300, 20) I am completely inside an Area", Frame(20, 50));
	}

	[Fact]
	public void ButtonsFireOnlyForClicksInside()
	{
		ButtonSwapScreen swap = Add<ButtonSwapScreen>("swap");
		swap.Main();
		Add<RiotStartScreen>("riot");
		Frame(10, 10, KeyCode.Mouse0);
		// Both clicks miss every button: (1150, 500) sits just above the swap button's top edge at
		// y 525.
		Frame(1150, 500, KeyCode.Mouse0);
		Assert.Equal("startButton", swap.startButton.name);
		Assert.Equal("", Application.loadedLevelName);
	}

	[Fact]
	public void TooltipsNeedTheMouseOverTheirControl()
	{
		Add<Start4>("area");
		Add<msgGameHUD16>("hud");
		Frame(500, 500);
		Frame(500, 500);
		Assert.False(Shows("I am completely inside an Area"));
		// With the mouse at (500, 500) the tooltip is empty, and Control drops empty parts, so the
		// label string ends after its rect.
		Assert.Contains("Label (10, 40, 100, 20)", GUI.drawn);
	}
}
