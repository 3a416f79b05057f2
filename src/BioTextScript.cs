/*
 * Shows one of 14 fixed descriptions in the attached TextMesh, chosen each frame by the static
 * index bioDrink.i. Start rewrites the NEWLINE markers in every entry into real line breaks once,
 * before the first Update reads the array. TextMesh does not wrap text itself, so the breaks
 * placed in the strings set the whole line layout.
 */
using UnityEngine;

public class BioTextScript : MonoBehaviour {
  public Vector2 scrollPosition;

	// Use this for initialization
	void Start () {
		// Entries are replaced in place, so each is converted once; for example "beverage
		// NEWLINEcoaster" becomes "beverage " and then "coaster" on the next line, keeping the
		// space before the marker at the end of the first line.
		for (int i = 0; i < DI.Length; i++) {
			// Replace returns a new string, so the result must be stored back into the array for
			// the change to stick.
			DI [i] = DI [i].Replace ("NEWLINE", "\n");
		}
	}
	/// <summary>
	/// Position in this array is the index read from bioDrink.i, so adding, removing or reordering
	/// entries changes which text each index shows; valid indices are 0 to 13.
	/// </summary>
	private string[] DI = new string[] {
		"A coaster, drink coaster, beverage NEWLINEcoaster, or beermat, is an article NEWLINEused to rest beverages upon. The NEWLINEmain purpose is to protect the NEWLINEsurface of a table or any otherNEWLINEsurface where the user NEWLINEmight place their beverage.",
		"Water is a chemical compound with NEWLINEthe chemical formula H2O. A water NEWLINEmolecule contains one oxygen and NEWLINEtwo hydrogen atoms that are NEWLINEconnected by covalent bonds. NEWLINEWater is a liquid at standard NEWLINEambient temperature and pressure.",
		"Guinness is a popular Irish dry NEWLINEstout that originated in the NEWLINEbrewery of Arthur Guinness NEWLINE(1725-1803) at St. James's Gate, NEWLINEDublin. A feature of the product is NEWLINEthe burnt flavour that is derived NEWLINEfrom roasted unmalted barley.",
		"A good bottled beer goes a long NEWLINEway to making one's day fresher NEWLINEand merrier. Imagine the rush of air NEWLINEas the cap is off, the bubbles rise NEWLINEand the sweet taste of beer goes NEWLINEdown. It's time to sing, dance and NEWLINEtoast!",
		"A style without definition, amber NEWLINEales range from bland, vaguely NEWLINEcaramelly beers to products with a NEWLINEfairly healthy malt and hop balance. NEWLINEOften the differentiation between NEWLINEa quality amber and an American NEWLINEPale is that the amber might have NEWLINEa less assertive hop rate.",
		"There are two general types of NEWLINEthis cocktail drink. The first NEWLINEtype is made from vodka, peach NEWLINEschnapps, orange juice and NEWLINEcranberrry juice. The second type NEWLINEis made from vodka, Chambord, NEWLINEMidori Melon Liqueur, pineapple NEWLINEjuice and cranberry juice. ",
		"The margarita is a cocktail NEWLINEconsisting of tequila, triple sec NEWLINE(such as Cointreau) and lime or NEWLINElemon juice, often served with salt NEWLINEon the glass' rim. It is the most NEWLINEcommon tequila-based cocktail in NEWLINEthe United States. ",
		"According to the International NEWLINEBartenders Association the NEWLINEoriginal recipe is based on vodka NEWLINEcitron, lemon-flavored vodka. NEWLINEThe cosmopolitan is a relative of NEWLINEcranberry coolers like the Cape NEWLINECodder.",
		"Traditionally, a mojito is a cocktail NEWLINEthat consists of five ingredients: NEWLINEwhite rum, sugar (traditionally NEWLINEsugar cane juice), lime juice, NEWLINEsparkling water, and mint. NEWLINEThe original Cuban recipe uses NEWLINEspearmint or yerba buena, NEWLINEa mint variety very popular on the NEWLINEisland.",
		"The Jaegerbomb is a bomb shot NEWLINEmixed drink that was originally NEWLINEmixed by dropping a shot of NEWLINEJaegermeister into a glass of NEWLINEbeer but in recent years has become NEWLINEmore popular with Red Bull or other NEWLINEenergy drinks. In German-speaking NEWLINEcountries, it is called a NEWLINE'Turbojaeger' or a NEWLINE'Fliegender Hirsch'/'Flying Hirsch'.",
		"Tequila (Spanish pronunciation: NEWLINE[te'kila]) is a regional specific NEWLINEname for a distilled beverage made NEWLINEfrom the blue agave plant, primarily NEWLINEin the area surrounding the city of NEWLINETequila, 65 km (40 mi) northwest NEWLINEof Guadalajara, and in the highlands NEWLINE(Los Altos) of the north western NEWLINEMexican state of Jalisco. ",
		"A type of alcoholic mixed drink NEWLINEmade with, among other ingredients, NEWLINEvodka, gin, tequila, and rum. A NEWLINEpopular version mixes equal parts NEWLINEvodka, gin, tequila, rum, and triple NEWLINEsec with 1½ parts sour mix and a NEWLINEsplash of cola, which gives the NEWLINEdrink the same amber hue as iced NEWLINEtea.",
		"Some evil bartenders and barmaids NEWLINEknow what will make you tick or NEWLINEmake you sleepy. Once a client NEWLINEbecomes too boisterous, a special NEWLINEdrink will come along: The Nyquil. NEWLINEIt's assured to knock you out!",
		"This is one evil drink! It is also NEWLINEcalled R.I.P and is a mix of all the NEWLINEalcools left on the bar. No two NEWLINEtombstone are the same but the NEWLINEeffects tend to be... Good luck NEWLINEfolks! However, if you manage to NEWLINEdrink 3 tombstone during the night, NEWLINEyou will get 1000 points!"
};
	// Update is called once per frame
	void Update () {
		
		// The text is reassigned every frame so it follows any change to bioDrink.i at once; an
		// index below 0 or above 13 falls outside DI.
		this.GetComponent<TextMesh> ().text = DI [bioDrink.i];	
	}
}
