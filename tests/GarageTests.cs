using UnityEngine;
using Xunit;

public class GarageTests : EngineTest
{
	[Fact]
	public void DrivingModeChoosesTouchButtonsOrTilt()
	{
		carControl car = Car();
		car.Start();
		Assert.Equal(0, PlayerPrefs.GetInt("surus"));
		Assert.True(car.touchSur);

		surusBicimSec mode = Add<surusBicimSec>("tilt");
		mode.durum = 1;
		mode.OnClick();
		car.Start();
		Assert.False(car.sol.active);
		Assert.False(car.sag.active);
		Assert.False(car.touchSur);

		mode.durum = 0;
		mode.OnClick();
		car.Start();
		Assert.True(car.sol.active);
		Assert.True(car.sag.active);
		Assert.True(car.touchSur);
	}

	[Fact]
	public void SteeringSensitivityIsSavedAndScalesTheCar()
	{
		carControl car = Car();
		car.Start();
		Assert.Equal(75, car.hassasiyet);

		sensorSlider slider = Add<sensorSlider>("sensor");
		slider.Start();
		Assert.Equal(0.7f, PlayerPrefs.GetFloat("sensor"));
		slider.OnSliderChange(0);
		Assert.Equal(0.1f, PlayerPrefs.GetFloat("sensor"));
		slider.OnSliderChange(0.8f);
		car.Start();
		Assert.Equal(60, car.hassasiyet, 3);
	}

	[Fact]
	public void VolumeSlidersSaveTheVolume()
	{
		Add<sesSlider>("ses").OnSliderChange(0);
		Assert.Equal(0, PlayerPrefs.GetFloat("volume"));
		Assert.True(PlayerPrefs.HasKey("volume"));

		volumeKontrol control = Add<volumeKontrol>("volume");
		control.gameObject.AddComponent<AudioSource>();
		control.OnSliderChange(0);
		Assert.Equal(0.1f, PlayerPrefs.GetFloat("volume"));
		Assert.Equal(0.1f, control.audio.volume);
	}

	[Fact]
	public void PaintIsShownAndWornByTheRaceCar()
	{
		Texture2D[] paints = { new Texture2D(), new Texture2D(), new Texture2D() };
		RenkDegis paint = Add<RenkDegis>("kirmizi");
		paint.hedef = Add<Renderer>("showroomCar");
		paint.renk = paints[2];
		paint.sayi = 2;
		paint.OnClick();
		Assert.Same(paints[2], paint.hedef.material.mainTexture);

		kaplamaSec raceCar = Add<kaplamaSec>("raceCar");
		raceCar.gameObject.AddComponent<Renderer>();
		raceCar.kaplama = paints;
		raceCar.Start();
		Assert.Same(paints[2], raceCar.renderer.material.mainTexture);
	}

	[Fact]
	public void CarModelSwitchesMeshesAndIsAppliedOnAwake()
	{
		aracTipiSec garage = Add<aracTipiSec>("garage");
		garage.sahinMesh = new GameObject("sahin");
		garage.muratMesh = new GameObject("murat");
		garage.OnSelectionChange("Murat");
		Assert.False(garage.sahinMesh.active);
		Assert.True(garage.muratMesh.active);

		aracTipiSec race = Add<aracTipiSec>("race");
		race.sahinMesh = new GameObject("sahin");
		race.muratMesh = new GameObject("murat");
		race.Awake();
		Assert.False(race.sahinMesh.active);
		Assert.True(race.muratMesh.active);

		garage.OnSelectionChange("Kartal");
		Assert.Equal("Kartal", PlayerPrefs.GetString("aracTip"));
		race.sahinMesh.SetActive(true);
		race.Awake();
		Assert.True(race.sahinMesh.active);
		Assert.True(race.muratMesh.active);
	}

	[Fact]
	public void NitroShopSellsOnlyForEnoughMoney()
	{
		nitroTicaret shop = Add<nitroTicaret>("shop");
		shop.nitroAdet = 3;
		shop.nitroFiyat = 400;
		PlayerPrefs.SetFloat("money", 1000);
		shop.OnClick();
		Assert.Equal(3, PlayerPrefs.GetInt("nitro"));
		shop.OnClick();
		Assert.Equal(6, PlayerPrefs.GetInt("nitro"));
		Assert.Equal(200, PlayerPrefs.GetFloat("money"));

		shop.OnClick();
		Assert.Equal(6, PlayerPrefs.GetInt("nitro"));
		Assert.Equal(200, PlayerPrefs.GetFloat("money"));
		Assert.Contains("Yetersiz Bakiye", log.ToString());
	}

	[Fact]
	public void FreeNitroTopsUpToTwo()
	{
		nitroVer gift = Add<nitroVer>("gift");
		gift.Start();
		Assert.Equal(2, PlayerPrefs.GetInt("nitro"));
		PlayerPrefs.SetInt("nitro", 1);
		gift.Start();
		Assert.Equal(2, PlayerPrefs.GetInt("nitro"));
		PlayerPrefs.SetInt("nitro", 5);
		gift.Start();
		Assert.Equal(5, PlayerPrefs.GetInt("nitro"));
	}

	[Fact]
	public void MoneyLoaderSetsMoneyAndPrintsNitro()
	{
		paraYukle loader = Add<paraYukle>("loader");
		loader.Start();
		PlayerPrefs.SetInt("nitro", 7);
		loader.Update();
		Assert.Equal(15000, PlayerPrefs.GetFloat("money"));
		Assert.Equal("7", log.ToString().Trim());
	}

	[Fact]
	public void PlateAndWindowShowTheSavedText()
	{
		ShowsTheSavedText<plakaOku>("plaka");
		ShowsTheSavedText<camYaziOku>("camYazi");
	}

	static void ShowsTheSavedText<T>(string key) where T : MonoBehaviour, new()
	{
		GameObject plate = new GameObject(key);
		TextMesh text = plate.AddComponent<TextMesh>();
		plate.AddComponent<T>();
		text.text = "34 ABC 01";
		plate.SendMessage("Start");
		plate.SendMessage("Update");
		Assert.Equal("34 ABC 01", text.text);

		PlayerPrefs.SetString(key, "06 HZ 42");
		plate.SendMessage("Start");
		Assert.Equal("06 HZ 42", text.text);
		PlayerPrefs.SetString(key, "35 YOL 35");
		plate.SendMessage("Update");
		Assert.Equal("35 YOL 35", text.text);
	}

	[Fact]
	public void ShowroomTurntableTurnsTenDegreesASecond()
	{
		carShowRotate turntable = Add<carShowRotate>("turntable");
		Time.deltaTime = 1;
		turntable.Update();
		Assert.Equal(10, turntable.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void FpsCounterShowsTheMeanFrameRate()
	{
		fpsCounter bare = Add<fpsCounter>("bare");
		bare.Start();
		Assert.False(bare.enabled);

		fpsCounter counter = Add<fpsCounter>("fps");
		counter.gameObject.AddComponent<GUIText>();
		counter.updateInterval = 1;
		counter.Start();
		Time.deltaTime = 1f / 60;
		for (int frame = 0; frame < 61; frame++)
			counter.Update();
		Assert.Equal("60.00", counter.guiText.text);
	}
}
