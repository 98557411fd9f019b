using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	[Fact]
	public void QuitButtonAsksTheApplicationToQuit()
	{
		Add<cikis>("cikis").OnClick();
		Assert.Contains("Application.Quit", log.ToString());
	}

	[Fact]
	public void OurGamesOpensTheStorePage()
	{
		Add<oyunlarimiz>("oyunlarimiz").OnClick();
		Assert.Contains("Application.OpenURL https://store.example/app/sample-game", log.ToString());
	}

	[Fact]
	public void BackButtonSwapsThePanels()
	{
		geriPanel back = Add<geriPanel>("geri");
		back.thisPanel = new GameObject("this");
		back.targetPanel = new GameObject("target");
		back.targetPanel.SetActive(false);
		back.OnClick();
		Assert.False(back.thisPanel.active);
		Assert.True(back.targetPanel.active);
	}

	[Fact]
	public void PanelMenuShowsOnlyTheNamedPanel()
	{
		renkMenu menu = Add<renkMenu>("menu");
		menu.panels = new[] { new GameObject("renk"), new GameObject("jant") };
		menu.panels[0].SetActive(false);
		menu.panelName = "renk";
		menu.OnClick();
		Assert.True(menu.panels[0].active);
		Assert.False(menu.panels[1].active);

		menu.panelName = "yok";
		menu.OnClick();
		Assert.False(menu.panels[0].active);
		Assert.False(menu.panels[1].active);
	}

	[Fact]
	public void SceneButtonLoadsTheSceneAtFullSpeedAndKeepsTheScreenAwake()
	{
		sceneNavigon button = Add<sceneNavigon>("button");
		button.sceneName = "garaj";
		Time.timeScale = 0;
		pauseButton.pause = true;
		button.Update();
		button.OnClick();
		Assert.False(pauseButton.pause);
		Assert.Equal(-1, Screen.sleepTimeout);
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("AdMob.destroyBanner", log.ToString());
		Assert.Equal("garaj", Application.loadedLevelName);
		Assert.Null(GameObject.Find("button"));
	}

	[Fact]
	public void LoadingScreenShowsThePercentThenLoadsTheLevel()
	{
		yukleme loading = Add<yukleme>("loading");
		loading.gameObject.AddComponent<GUIText>();
		loading.sahne = "yaris";
		Application.streamProgress = 0.42f;
		loading.Update();
		Assert.Equal("42", loading.guiText.text);

		Application.streamProgress = 1;
		loading.Update();
		Assert.Equal("yaris", Application.loadedLevelName);
	}
}
