/*
 * Every test starts after a first run of the bar menu's camera script, which stores an ObjectsB
 * array of nine zeros, one owned flag per shop item. Own sets one of these flags, and the tests
 * then load the menu or round levels again to check how the shop popup, the music choice and the
 * theme choice read those flags and the stored wallet. The chosen music and theme are statics, so
 * they carry from the menu level to the round level within a test.
 */
using UnityEngine;
using Xunit;

// The shop, the musics and the bar themes, from a first start of the bar menu, where CamScript
// writes the owned flags.
public class ShopTests : World {

	public ShopTests() {
		Add<CamScript>(typeof(Camera));
		Frames(1);
	}

	static void Own(int item) {
		// The array must already exist, as the constructor's start writes it.
		int[] owned = PlayerPrefsX.GetIntArray("ObjectsB");
		owned[item] = 1;
		PlayerPrefsX.SetIntArray("ObjectsB", owned);
	}

	// The popup starts hidden, as the scene holds it, with its Buy button, preview, labels and
	// bought mark under it.
	[Fact]
	public void Shop_popup_shows_the_tapped_item_and_buys_it_once_when_the_wallet_covers_it() {
		PopCashScript popUp = Add<PopCashScript>();
		BuyScript buy = Add<BuyScript>();
		ImgScript preview = Add<ImgScript>();
		// The popup's children are placed under it, so hiding the popup hides them too.
		foreach (Component c in new Component[] { buy, preview, popUp.Description, popUp.Price }) c.transform.parent = popUp.transform;
		buy.bougth.transform.parent = buy.transform;
		popUp.gameObject.SetActive(false);
		ItemBut music = Add<ItemBut>(), theme = Add<ItemBut>();
		music.id = 3;
		music.price = 300;
		music.description = "Disco";
		theme.id = 8;
		music.popUp = theme.popUp = popUp.gameObject;
		PlayerPrefs.SetInt("Wallet", 299);
		Frames(1);
		// A tap while the popup is hidden buys nothing.
		Tap(buy);
		Frames(1);
		Assert.False(buy.gameObject.activeInHierarchy);
		Assert.Equal(new int[9], PlayerPrefsX.GetIntArray("ObjectsB"));
		Tap(music);
		Frames(1);
		Assert.Equal(new[] { "300", "Disco" }, new[] { popUp.Price.text, popUp.Description.text });
		// Tapping an item stores its id in a static that the Buy button reads.
		Assert.Equal(3, BuyScript.id);
		Tap(preview);
		Frames(1);
		Assert.Equal(preview.Sounds[3], Assert.Single(preview.audio.shots).clip);
		Assert.Same(preview.player[1], SpriteOf(preview));
		// During the preview the main theme is muted, and a second tap restores it.
		Assert.False(preview.mainTheme.audio.enabled);
		Tap(preview);
		Frames(1);
		Assert.True(preview.mainTheme.audio.enabled);
		Tap(buy);
		Frames(1);
		// With 299 against a price of 300 the purchase fails, and the button shows nBuy.
		Assert.Equal(299, PlayerPrefs.GetInt("Wallet"));
		Assert.Same(buy.nBuy, SpriteOf(buy));
		Assert.False(buy.bougth.activeSelf);
		PlayerPrefs.SetInt("Wallet", 700);
		Frames(1);
		// Once the wallet covers the price, the button shows Buy again after one frame.
		Assert.Same(buy.Buy, SpriteOf(buy));
		Tap(buy);
		Frames(1);
		// The second tap finds the item owned, so the wallet drops only once, from 700 to 400.
		Tap(buy);
		Frames(1);
		Assert.Equal(400, PlayerPrefs.GetInt("Wallet"));
		Assert.Equal(new[] { 0, 0, 0, 1, 0, 0, 0, 0, 0 }, PlayerPrefsX.GetIntArray("ObjectsB"));
		Assert.True(buy.bougth.activeSelf);
		Assert.Same(buy.nBuy, SpriteOf(buy));
		Tap(theme);
		Frames(1);
		// A theme item, id 8, shows a theme picture in the preview.
		Assert.Same(preview.themes[1], SpriteOf(preview));
		Assert.Equal(8, BuyScript.id);
	}

	[Fact]
	public void Musics_come_in_turn_locked_unless_owned_and_the_round_plays_the_chosen_one() {
		MusicThemeScript choice = Add<MusicThemeScript>();
		int[] ids = new int[5];
		for (int i = 0; i < 5; i++) {
			Tap(choice);
			ids[i] = MusicThemeScript.id;
			Frames(1);
			Assert.True(choice.locked.activeSelf && MusicThemeScript.Lock);
		}
		// Each tap moves to the next music, wrapping after 4 back to 0, and every one is locked
		// while none is owned.
		Assert.Equal(new[] { 1, 2, 3, 4, 0 }, ids);
		Tap(choice);
		// Two taps leave music 2 chosen, which is still locked.
		Tap(choice);
		Application.LoadLevel("BarTapMainTest");
		playSound round = Add<playSound>();
		Frames(1);
		// A locked choice makes the round play musics[0].
		Assert.Same(round.musics[0], round.audio.clip);
		Own(2);
		Application.LoadLevel("BarTapSplashScreen");
		choice = Add<MusicThemeScript>();
		Frames(1);
		Assert.False(choice.locked.activeSelf);
		Assert.Same(choice.icons[2], SpriteOf(choice));
		Application.LoadLevel("BarTapMainTest");
		round = Add<playSound>();
		Frames(1);
		// Once owned, the chosen music is played once at full volume, as musics[3].
		Assert.Equal((round.musics[3], 1f), Assert.Single(round.audio.shots));
	}

	[Fact]
	public void Themes_come_in_turn_locked_unless_owned_and_dress_the_round() {
		themeScript choice = Add<themeScript>(typeof(TextMesh));
		Tap(choice);
		Frames(1);
		// The first tap selects theme 2, which is locked.
		Assert.Equal("2", choice.GetComponent<TextMesh>().text);
		Assert.True(choice.locked.activeSelf && themeScript.Lock);
		Tap(choice);
		Tap(choice);
		Frames(1);
		// Two more taps wrap back to theme 1, which is never locked.
		Assert.Equal("1", choice.GetComponent<TextMesh>().text);
		Assert.False(choice.locked.activeSelf);
		// This tap selects theme 2 again for the second pass of the loop.
		Tap(choice);
		for (int theme = 1; theme <= 2; theme++) {
			Application.LoadLevel("BarTapMainTest");
			Make("Camera", typeof(Camera));
			themeHandlerScript bar = Add<themeHandlerScript>();
			bar.objects = new[] { Make("Wall", typeof(MeshRenderer)) };
			bar.comptoir = new[] { Make("Counter", typeof(MeshRenderer)) };
			wcScript sign = Add<wcScript>();
			EventScript barman = Add<EventScript>();
			Frames(1);
			// Walls and counter take theme 1 or theme 2's materials, and only theme 2 shows the
			// sunset.
			Assert.Same(theme == 1 ? bar.textureTheme1 : bar.textureTheme2, bar.objects[0].GetComponent<MeshRenderer>().materials);
			Assert.Same(theme == 1 ? bar.wood : bar.bamboo, bar.comptoir[0].GetComponent<MeshRenderer>().material);
			Assert.Same(theme == 1 ? bar.stool1 : bar.stool2, SpriteOf(bar.stool.transform));
			Assert.Equal(theme == 2, bar.sunset.activeSelf);
			Assert.Same(sign.sprites[0], SpriteOf(sign));
			Assert.Same(theme == 1 ? barman.classic[0] : barman.hawaian[0], SpriteOf(barman));
			// Owning item 7 unlocks theme 2, and the reload carries the choice over.
			Own(7);
			Application.LoadLevel("BarTapSplashScreen");
			choice = Add<themeScript>(typeof(TextMesh));
			Frames(1);
		}
		// Theme 3 shows its toilet sign only once it is owned.
		Tap(choice);
		// The first pass runs before item 8 is owned, and the second pass runs after it.
		for (int owned = 0; owned <= 1; owned++) {
			Frames(1);
			Application.LoadLevel("BarTapMainTest");
			wcScript sign = Add<wcScript>();
			Frames(1);
			Assert.Same(sign.sprites[owned], SpriteOf(sign));
			Own(8);
			Application.LoadLevel("BarTapSplashScreen");
			Add<themeScript>(typeof(TextMesh));
		}
	}
}
