/*
 * Loads one of twelve sets of interface texts into a 76-slot string array when the component
 * starts. Start reads an integer language code from PlayerPrefs. If the code is 0, Start maps
 * Application.systemLanguage to a code from 1 to 12, then a chain of checks calls the filler
 * method for that code. Each filler writes its language's text into every slot from 0 to 75, with
 * the same meaning at each index in every language, so readers of words[i] get one fixed text per
 * index. A code outside 1 to 12 leaves the array as it was.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once, before the component's first frame update, so the array holds translated
/// text only after that call. Unity does not guarantee the order of Start calls across components.
/// Code that reads words in its own Awake, or in a Start that Unity runs earlier, sees the array
/// before any table has been applied.
/// </summary>
public class Language : MonoBehaviour {

	/// <summary>
	/// The language code that selects a filler. 1 is English, 2 Russian, 3 German, 4 French, 5
	/// Spanish, 6 Italian, 7 Dutch, 8 Polish, 9 Czech, 10 Hungarian, 11 Swedish, 12 Finnish, and 0
	/// means no choice has been stored. The field is public and serialized, but Start overwrites it
	/// from PlayerPrefs, so a value set in the inspector does not survive into play.
	/// </summary>
	public int lang;
	/// <summary>
	/// The index is the contract between this table and its readers: slot i holds the same kind of
	/// text in every language. Because the field is public and serialized, a length stored in the
	/// scene replaces the 76 from the initializer. Every filler writes up to index 75, so a shorter
	/// stored array makes the fillers throw IndexOutOfRangeException. Adding a text means enlarging
	/// the array and assigning the new index in all twelve fillers.
	/// </summary>
	public string[] words = new string[76];


	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 when the key is absent, so a first launch and an explicit
		// stored 0 both lead to detection. Start only reads this key and never writes it, so while
		// the key stays unset, detection runs again on every Start.
		lang = PlayerPrefs.GetInt ("lang");
		// Detection runs only for code 0. A stored valid code wins over the device setting: for
		// example, a stored 3 loads German even on an English system.
		if (lang == 0) {
			// Only twelve SystemLanguage values have cases. Any other language, such as
			// SystemLanguage.Japanese, matches nothing, so lang stays 0. No filler runs, and the
			// array keeps its prior contents: nulls from the initializer, or the serialized
			// values.
			switch (Application.systemLanguage) {
			case SystemLanguage.English:
				{
					// Each case sets lang and applies the table, for example English → 1 →
					// langENG. Setting lang matters because the check chain below keys off it.
					lang = 1;
					langENG ();
					break;
				}
			// The case numbering matches the chain below and the code list on the lang field.
			// Changing a number here without changing it there would pair a language with the
			// wrong table.
			case SystemLanguage.Russian:
				{
					lang = 2;
					langRU ();
					break;
				}
			case SystemLanguage.German:
				{
					lang = 3;
					langGer ();
					break;
				}
			case SystemLanguage.French:
				{
					lang = 4;
					langFre ();
					break;
				}
			case SystemLanguage.Spanish:
				{
					lang = 5;
					langSpa ();
					break;
				}
			case SystemLanguage.Italian:
				{
					lang = 6;
					langIta ();
					break;
				}
			case SystemLanguage.Dutch:
				{
					lang = 7;
					langDut ();
					break;
				}
			case SystemLanguage.Polish:
				{
					lang = 8;
					langPol ();
					break;
				}
			case SystemLanguage.Czech:
				{
					lang = 9;
					langCze ();
					break;
				}
			case SystemLanguage.Hungarian:
				{
					lang = 10;
					langHun ();
					break;
				}
			case SystemLanguage.Swedish:
				{
					lang = 11;
					langSwe ();
					break;
				}
			case SystemLanguage.Finnish:
				{
					lang = 12;
					langFin ();
					// Finnish is the last mapped language. A device language without a case falls
					// through the switch with lang still 0.
					break;
				}
			}
		}


		// This chain serves both a code read from PlayerPrefs and a code just set by the switch.
		// For a detected language, the matching filler therefore runs a second time. The fillers
		// only assign constant strings, so a second run leaves the same array. Each test is an
		// equality check on a distinct value, so at most one filler runs here and the order of the
		// tests does not matter. Codes such as 13 or -1 match none of them.
		if (lang == 1) {langENG ();}
		if (lang == 2) {langRU ();}
		if (lang == 3) {langGer ();}
		if (lang == 4) {langFre ();}
		if (lang == 5) {langSpa ();}
		if (lang == 6) {langIta ();}
		if (lang == 7) {langDut ();}
		if (lang == 8) {langPol ();}
		if (lang == 9) {langCze ();}
		if (lang == 10) {langHun ();}
		if (lang == 11) {langSwe ();}
		if (lang == 12) {langFin ();}



	}

	/// <summary>
	/// English table for code 1. Like every filler it is public and overwrites all 76 slots, so a
	/// call at any time switches the whole text set. It does not change lang or PlayerPrefs, so the
	/// next Start goes back to the stored or detected code.
	/// </summary>
	public void langENG (){
		// Slots 0–8 hold the start-screen and menu texts: the start prompt, best result, wave
		// suffixes, Settings, Exit, Contacts and Back.
		words [0] = "Tap to start";
		words [1] = "Best Result:";
		// Slots 2 and 3 are the singular and plural forms of "wave" and include a leading space.
		// Slots 19 and 67 hold the same word without one, so the choice of slot decides the
		// spacing.
		words [2] = " wave";
		words [3] = " waves";
		words [4] = "Settings";
		words [5] = "Exit";
		// The leading spaces in slots 6, 7, 13, 17, 26 and 27 are part of the stored text and
		// reach readers unchanged. Trimming them would change what is shown.
		words [6] = "    Contacts";
		words [7] = "    Settings"; 
		words [8] = "Back";

		// Slots 9–12 label the settings entries: music, sound, control and developer.
		words [9] = "Music";
		words [10] = "Sound";
		words [11] = "Control";
		words [12] = "Developer";


		// Slots 13–16 are the pause texts. Slot 16 repeats the text of slot 65, but each slot is
		// separate, so editing one does not change the other.
		words [13] = "   Pause"; 
		words [14] = "Wave";
		words [15] = "Restart";
		words [16] = "Back to menu";

		// Slot 17 is a second "Settings" label, separate from slot 7. The two can differ in
		// padding; in Russian, for example, slot 7 has seven leading spaces and slot 17 has four.
		words [17] = "    Settings";
		// Slots 18–20 are a seconds unit, a lower-case "wave" and "Next".
		words [18] = "sec";
		words [19] = "wave";
		words [20] = "Next";

		// Slots 21–25 are the win-screen texts. Slot 25 is a separate "Back" from slot 8.
		words [21] = "Scored";
		words [22] = "Total";
		words [23] = "You win!";
		words [24] = "Next Wave";
		words [25] = "Back";

		// Slots 26–32 cover the Base and Player headers and the bow entry: a shots title, a
		// "Shots: " prefix, a "+1 shot" label, and Buy and Bought.
		words [26] = "   Base";
		words [27] = "    Player";
		words [28] = "Bow: Shots";
		// The trailing space in "Shots: " is part of the text. The same holds for slots 37, 43,
		// 52, 55 and 60.
		words [29] = "Shots: ";
		words [30] = "+1 shot";
		words [31] = "Buy";
		words [32] = "Bought";

		// Slots 33–44 repeat one pattern for the crossbow and then the gun: name, not-available
		// text, "Add", then a shots title, prefix and "+1 shot". Each weapon has its own copies,
		// so one weapon's text can be changed without affecting the other.
		words [33] = "Crossbow";
		words [34] = "Not available";
		words [35] = "Add";

		words [36] = "Crossbow: Shots";
		words [37] = "Shots: ";
		words [38] = "+1 shot";

		words [39] = "Gun";
		words [40] = "Not available";
		words [41] = "Add";

		words [42] = "Gun: Shots";
		words [43] = "Shots: ";
		words [44] = "+1 shot";


		// Slots 45–50 are the tower texts. The level numbers 1 to 3 are written into slots 47–49
		// themselves, so another level would need a new slot in every filler.
		words [45] = "Tower";
		words [46] = "Not available";
		words [47] = "Tower Level: 1";
		words [48] = "Tower Level: 2";
		words [49] = "Tower Level: 3";
		words [50] = "Next Level";

		// Slots 51–53 are the wall name, a health prefix and a "+100 hp" label. The 100 is only
		// text here and is not tied to any value in this class.
		words [51] = "Wall";
		words [52] = "Health: ";
		words [53] = "+100 hp";

		// Slots 54–61 are the archers, the tower gun and the gunners. The two "Members: " prefixes
		// at 55 and 60 are separate slots.
		words [54] = "Archers";
		words [55] = "Members: ";
		words [56] = "+1 archer";

		words [57] = "Tower Gun";
		words [58] = "Add";

		words [59] = "Gunners";
		words [60] = "Members: ";
		words [61] = "+1 gunner";

		// Slots 62–67 are the lose-screen texts. They duplicate texts from the win screen and the
		// pause texts in their own slots.
		words [62] = "You lose";
		words [63] = "Scored";
		words [64] = "Total";
		words [65] = "Back to menu";
		words [66] = "Try Again";
		words [67] = "wave";
  
		// Slots 68–75 are confirmation prompts with Yes and No at 69 and 70. Slots 68 and 71 carry
		// the progress-erased warning, 72 and 73 ask about the next wave and quitting the game,
		// and 74 and 75 are short forms of 68 and 71 without the warning.
		words [68] = "Quit to menu? Your progress will be erased";
		words [69] = "Yes";
		words [70] = "No";
		words [71] = "Start again? Your progress will be erased";
		words [72] = "Start a next wave?";
		words [73] = "Quit the game?";
		words [74] = "Quit to menu?";
		words [75] = "Start agian?";

	}

	/// <summary>
	/// Russian table for code 2. It uses the same index layout as the English one. Some texts are
	/// shortened forms, and slots 8 and 25 start with a space where the English ones do not.
	/// </summary>
	public void langRU (){
		words [0] = "Нажмите, чтобы начать играть";
		words [1] = "Лучший результат:";
		words [2] = " волна";
		// Slot 3 is one fixed plural text, so any count is paired with the same form.
		words [3] = " волн(ы)";
		words [4] = "Настройки";
		words [5] = "Выход";
		words [6] = "    Контакты";
		words [7] = "       Настройки";
		words [8] = " Назад"; 
		 
		words [9] = "Музыка";
		words [10] = "Звуки";
		words [11] = "Управление";
		words [12] = "Разработчик";


		words [13] = "   Пауза"; 
		words [14] = "Волна";
		words [15] = "Рестарт";
		words [16] = "Вернуться в меню";
		 
		words [17] = "    Настройки";
		words [18] = "сек";
		words [19] = "волна";
		words [20] = "Далее";
		 
		words [21] = "Набрано";
		words [22] = "Всего";
		words [23] = "Вы победили!";
		words [24] = "След. волна";
		words [25] = " Назад";
		 
		words [26] = "   База";
		words [27] = "    Игрок";
		words [28] = "Лук: Снаряды";
		words [29] = "Снаряды: ";
		words [30] = "+1 снар";
		words [31] = "Купить";
		words [32] = "Куплено";
		 
		words [33] = "Арбалет";
		words [34] = "Не куплено";
		words [35] = "Добавить";
		 
		words [36] = "Арбалет: Снар..";
		words [37] = "Снаряды: ";
		words [38] = "+1 снар";
		 
		words [39] = "Пушка";
		words [40] = "Не куплено";
		words [41] = "Добавить";
		 
		words [42] = "Пушка: Снар..";
		words [43] = "Снаряды: ";
		words [44] = "+1 снар";
		 
		 
		words [45] = "Башня";
		words [46] = "Не куплено";
		words [47] = "Уровень: 1";
		words [48] = "Уровень: 2";
		words [49] = "Уровень: 3";
		words [50] = "След. уровень";
		 
		words [51] = "Стена";
		words [52] = "Прочность: ";
		words [53] = "+100";
		 
		words [54] = "Лучники";
		words [55] = "Количество: ";
		words [56] = "+1 лучник";
		 
		words [57] = "Пушка базы";
		words [58] = "Добавить";
		 
		words [59] = "Пушкамен";
		words [60] = "Количество: ";
		words [61] = "+1 пмен";
		 
		words [62] = "Ты проиграл";
		words [63] = "Набрано";
		words [64] = "Всего";
		words [65] = "Вернуться в меню";
		words [66] = "Повторить";
		words [67] = "волна";

		words [68] = "Перейти в меню? Прогресс игры будет стерт";
		words [69] = "Да";
		words [70] = "Нет";
		words [71] = "Начать заново? Прогресс игры будет стерт";
		words [72] = "Начать следующую волну?";
		words [73] = "Выйти из игры?";
		words [74] = "Перейти в меню?";
		words [75] = "Начать заново?";

	}

	/// <summary>
	/// German table for code 3. Its padding differs from English: slot 7 has nine leading spaces
	/// and slot 8 two, so each language's layout depends on its own strings.
	/// </summary>
	public void langGer (){
		words [0] = "Klicken zu starten";
		words [1] = "Beste Ergebnis: ";
		words [2] = " Welle";
		words [3] = " Wellen";
		words [4] = "Einstellungen";
		words [5] = "Beenden";
		words [6] = "    Kontakte";
		words [7] = "         Einstellungen";
		words [8] = "  Zurück"; 
		 
		words [9] = "Musik";
		words [10] = "Ton";
		words [11] = "Steuerung";
		words [12] = "Entwickler";


		words [13] = "   Pause"; 
		words [14] = "Welle";
		words [15] = "Neustart";
		words [16] = "Zurück zum Menü";
		 
		words [17] = "    Einstellungen";
		// Like the English "sec", this unit is a plain string. Any number is joined to it by the
		// reader, not by this class.
		words [18] = "Sek.";
		words [19] = "Welle";
		words [20] = "Nächste";
		 
		words [21] = "Erzielte";
		words [22] = "Gesamt";
		words [23] = "Du gewinnst!";
		words [24] = "Nächste Welle";
		words [25] = "  Zurück";
		 
		words [26] = "   Base";
		words [27] = "    Player";
		words [28] = "Bogen: Schüsse";
		words [29] = "Schüsse: ";
		words [30] = "+1 Schuss";
		words [31] = "Kaufen";
		words [32] = "Gekauft";
		 
		words [33] = "Armbrust";
		words [34] = "Nicht verfügbar";
		words [35] = "Addieren";
		 
		words [36] = "Armbrust: Schüsse";
		words [37] = "Schüsse: ";
		words [38] = "+1 Schuss";
		 
		words [39] = "Kanone";
		words [40] = "Nicht verfügbar";
		words [41] = "Addieren";
		 
		words [42] = "Kanone: Schüsse";
		words [43] = "Schüsse: ";
		words [44] = "+1 Schuss";
		 
		 
		words [45] = "Turm";
		words [46] = "Nicht verfügbar";
		words [47] = "Turm Stufe: 1";
		words [48] = "Turm Stufe: 2";
		words [49] = "Turm Stufe: 3";
		words [50] = "Nächste Stufe";
		 
		words [51] = "Mauer";
		words [52] = "Gesundheit: ";
		words [53] = "+100 hp";
		 
		words [54] = "Bogenschützen";
		words [55] = "Mitglieder: ";
		words [56] = "+1 Bogenschütze";
		 
		words [57] = "Turm Kanone";
		words [58] = "Addieren";
		 
		words [59] = "Kanonieren";
		words [60] = "Mitglieder: ";
		words [61] = "+1 Kanonier";
		 
		words [62] = "Du verlierst";
		words [63] = "Erzielte";
		words [64] = "Gesamt";
		words [65] = "Zurück zu Menü";
		// Slot 66 here is much longer than the English "Try Again". The table puts no limit on
		// text length, so a fixed-size label would have to fit the longest language.
		words [66] = "Versuch es noch einmal";
		words [67] = "Welle";

		words [68] = "Beenden zum Menü? Ihre Fortschritte werden gelöscht";
		words [69] = "Ja";
		words [70] = "Nein";
		words [71] = "Fang nochmal an? Ihre Fortschritte werden gelöscht";
		words [72] = "Starten nächste welle?";
		words [73] = "Beenden das Spiel?";
		words [74] = "Beenden zum Menü?";
		words [75] = "Fang nochmal an?";

	}

	/// <summary>
	/// French texts for code 4.
	/// </summary>
	public void langFre (){
		// Body of the French table for code 4, filled in the same slot order as the other tables.
		words [0] = "Cliquez pour démarrer";
		words [1] = "Meilleur résultat";
		words [2] = " vague";
		words [3] = " vagues";
		words [4] = "Paramètres";
		// Slot 5 is the exit text. Slot 73 holds the separate quit-game prompt.
		words [5] = "Sortie";
		words [6] = "     Contact";
		words [7] = "        Paramètres";
		words [8] = "  Arrière"; 

		words [9] = "La musique";
		words [10] = "Le son";
		words [11] = "Les contrôles";
		words [12] = "Développeur";


		words [13] = "   Pause"; 
		words [14] = "Vague";
		words [15] = "Redémarrer";
		words [16] = "Retour au menu";
		 
		words [17] = "      Paramètres";
		words [18] = "sec";
		words [19] = "vague";
		words [20] = "Prochain";
		 
		words [21] = "Marqué";
		words [22] = "Total";
		words [23] = "Vous gagnez!";
		words [24] = "Prochain vague";
		words [25] = "  Arrière";
		 
		words [26] = "   Base";
		words [27] = "    Joueur";
		words [28] = "Arc: Coups";
		words [29] = "Coups: ";
		words [30] = "+1 coup";
		words [31] = "Acheter";
		words [32] = "Acheté";
		 
		words [33] = "Arbalète";
		words [34] = "Indisponible";
		words [35] = "Ajouter";
		 
		words [36] = "Arbalète: Coups";
		words [37] = "Coups: ";
		words [38] = "+1 coup";
		 
		words [39] = "Canon";
		words [40] = "Indisponible";
		words [41] = "Ajouter";
		 
		words [42] = "Canon: Coups";
		words [43] = "Coups: ";
		words [44] = "+1 coup";
		 
		 
		words [45] = "La tour";
		words [46] = "Indisponible";
		words [47] = "Niveau de la tour: 1";
		words [48] = "Niveau de la tour: 2";
		words [49] = "Niveau de la tour: 3";
		words [50] = "Prochain niveau";
		 
		words [51] = "Le mur";
		words [52] = "Santé: ";
		words [53] = "+100 hp";
		 
		words [54] = "Archers";
		words [55] = "Membres: ";
		words [56] = "+1 archer";
		 
		words [57] = "La tour canon";
		words [58] = "Ajouter";
		 
		words [59] = "Cannoniers";
		words [60] = "Membres: ";
		words [61] = "+1 cannonier";
		 
		words [62] = "Vous perdez";
		words [63] = "Marqué";
		words [64] = "Total";
		words [65] = "Retour au menu";
		words [66] = "Réessayer";
		words [67] = "vague";

		words [68] = "Quitter au menu? Vos progrès seront perdus";
		words [69] = "Oui";
		words [70] = "Non";
		words [71] = "Recommencer? Vos progrès seront perdus";
		words [72] = "Démarrer une prochaine vague?";
		words [73] = "Quitter le jeu?";
		words [74] = "Quitter au menu?";
		words [75] = "Recommencer?";

	}

	/// <summary>
	/// Spanish table for code 5. Start calls it both for a stored 5 and for a device reporting
	/// SystemLanguage.Spanish.
	/// </summary>
	public void langSpa (){
		words [0] = "Clic para empezar";
		words [1] = "Mejor resultado:";
		words [2] = " onda";
		words [3] = " ondas";
		words [4] = "Ajustes";
		words [5] = "Salida";
		words [6] = "    Contactos";
		words [7] = "    Ajustes";
		words [8] = "  Regresa"; 

		words [9] = "Música";
		words [10] = "Sonar";
		words [11] = "Controlar";
		words [12] = "Desarrollador";

		words [13] = "   Pausa";
		words [14] = "Onda";
		words [15] = "Reiniciar";
		words [16] = "Regresar al menu";
		 
		words [17] = "    Ajustes";
		words [18] = "seg";
		words [19] = "onda";
		words [20] = "Próximo";
		 
		words [21] = "Resultado";
		words [22] = "Total";
		words [23] = "¡Tú ganas!";
		words [24] = "Próxima onda";
		words [25] = "  Regresa";
		 
		words [26] = "   Basa";
		words [27] = "    Jugador";
		words [28] = "Arco: Disparos";
		words [29] = "Disparos: ";
		words [30] = "+1 disparo";
		words [31] = "Comprar";
		words [32] = "Compró";
		 
		words [33] = "Ballesta";
		words [34] = "No disponible";
		words [35] = "Añadir";
		 
		words [36] = "Ballesta: Disparos";
		words [37] = "Disparos: ";
		words [38] = "+1 disparo";
		 
		words [39] = "Cañón";
		words [40] = "No disponible";
		words [41] = "Añadir";
		 
		words [42] = "Cañón: Disparos";
		words [43] = "Disparos: ";
		words [44] = "+1 disparo";

		words [45] = "Torre";
		words [46] = "No disponible";
		words [47] = "Nivel de la torre: 1";
		words [48] = "Nivel de la torre: 2";
		words [49] = "Nivel de la torre: 3";
		words [50] = "Siguiente nivel";
		 
		words [51] = "Pared";
		words [52] = "Salud: ";
		words [53] = "+100 hp";
		 
		words [54] = "Arqueros";
		words [55] = "Miembros: ";
		words [56] = "+1 arquero";
		 
		words [57] = "Cañón de la torre";
		words [58] = "Añadir";
		 
		words [59] = "Cañoneros";
		words [60] = "Miembros: ";
		words [61] = "+1 cañonero";
		 
		words [62] = "Tú pierdes";
		words [63] = "Resultado";
		words [64] = "Total";
		words [65] = "Regresar al menu";
		words [66] = "Inténtalo de nuevo";
		words [67] = "onda";

		// The Spanish prompts include their opening question marks inside the string, so readers
		// must not add punctuation of their own.
		words [68] = "¿Salir al menú? Se borrará su progreso";
		words [69] = "Sí";
		words [70] = "No";
		words [71] = "¿Inténtalo de nuevo? Se borrará su progreso";
		words [72] = "¿Iniciar una próxima ola??";
		words [73] = "¿Salir del juego?";
		words [74] = "¿Salir al menú?";
		words [75] = "¿Inténtalo de nuevo?";

	}

	/// <summary>
	/// Italian table for code 6. It fills the same 76 slots in the same order.
	/// </summary>
	public void langIta (){
		words [0] = "Cliccare per avviare";
		words [1] = "Miglior risultato:";
		words [2] = " onda";
		words [3] = " onde";
		words [4] = "Impostazioni";
		words [5] = "Uscita";
		words [6] = "    Contatti";
		words [7] = "        Impostazioni";
		words [8] = "Indietro"; 

		words [9] = "Musica";
		words [10] = "Suono";
		words [11] = "Controlli";
		words [12] = "Sviluppatore";


		words [13] = "   Pausa"; 
		words [14] = "Onda";
		words [15] = "Ricominciare";
		words [16] = "Torna al menu";
		 
		words [17] = "    Impostazioni";
		words [18] = "sec";
		words [19] = "onda";
		words [20] = "Prossimo";
		 
		words [21] = "Segnato";
		words [22] = "Totale";
		words [23] = "Si vince!";
		words [24] = "Onda Prossima";
		words [25] = "Indietro";
		 
		words [26] = "   Base";
		words [27] = "    Player";
		words [28] = "Arco: Colpi";
		words [29] = "Colpi: ";
		words [30] = "+1 colpo";
		words [31] = "Acquistare";
		words [32] = "Acquistato";
		 
		words [33] = "Balestra";
		words [34] = "Non disponibile";
		words [35] = "Aggiungere";
		 
		words [36] = "Balestra: Colpi";
		words [37] = "Colpi: ";
		words [38] = "+1 colpo";
		 
		words [39] = "Cannone";
		words [40] = "Non disponibile";
		words [41] = "Aggiungere";
		 
		words [42] = "Cannone: Colpi";
		words [43] = "Colpi: ";
		words [44] = "+1 colpo";
		 
		 
		words [45] = "Torre";
		words [46] = "Non disponibile";
		words [47] = "Livello di Torre: 1";
		words [48] = "Livello di Torre: 2";
		words [49] = "Livello di Torre: 3";
		words [50] = "Livello Prossimo";
		 
		words [51] = "Parete";
		words [52] = "Salute: ";
		words [53] = "+100 hp";
		 
		words [54] = "Arcieri";
		words [55] = "Membri: ";
		words [56] = "+1 arciero";
		 
		words [57] = "Torre di cannone";
		words [58] = "Aggiungere";
		 
		words [59] = "Artiglieri";
		words [60] = "Membri: ";
		words [61] = "+1 artigliere";
		 
		words [62] = "Si perde";
		words [63] = "Segnato";
		words [64] = "Totale";
		words [65] = "Torna al menu";
		words [66] = "Riprovare";
		words [67] = "onda";
		 
		words [68] = "Uscire al menu? Il vostro progresso sarà perso";
		words [69] = "Sì";
		words [70] = "No";
		words [71] = "Ricominciare? Il vostro progresso sarà perso";
		words [72] = "Iniziare una prossima ondata?";
		words [73] = "Uscire dal gioco?";
		words [74] = "Uscire al menu?";
		words [75] = "Ricominciare";

	}

	/// <summary>
	/// Dutch table for code 7. A later call to any other filler overwrites every slot written here.
	/// </summary>
	public void langDut (){
		words [0] = "Klik om te starten";
		words [1] = "Beste resultaat:";
		words [2] = " golf";
		words [3] = " golven";
		words [4] = "Instellingen";
		words [5] = "Uitgang";
		words [6] = "    Contacten";
		words [7] = "       Instellingen";
		words [8] = "  Terug"; 

		words [9] = "Muziek";
		words [10] = "Geluid";
		words [11] = "Controle";
		words [12] = "Ontwikkelaar";


		words [13] = "   Pauze"; 
		words [14] = "Golf";
		words [15] = "Herstarten";
		words [16] = "Terug naar menu";
		 
		words [17] = "    Instellingen";
		words [18] = "sec";
		words [19] = "golf";
		words [20] = "Volgende";
		 
		words [21] = "Gescoord";
		words [22] = "Totaal";
		words [23] = "Jij wint!";
		words [24] = "Volgende Golf";
		words [25] = "  Terug";
		 
		words [26] = "   Base";
		words [27] = "    Speler";
		words [28] = "Boog: Schoten";
		words [29] = "Schoten: ";
		words [30] = "+1 schot";
		words [31] = "Kopen";
		words [32] = "Kocht";
		 
		words [33] = "Kruisboog";
		words [34] = "Niet beschikbaar";
		words [35] = "Toevoegen";
		 
		words [36] = "Kruisboog: Schoten";
		words [37] = "Schoten: ";
		words [38] = "+1 schot";
		 
		words [39] = "Kanon";
		words [40] = "Niet beschikbaar";
		words [41] = "Toevoegen";
		 
		words [42] = "Kanon: Schoten";
		words [43] = "Schoten: ";
		words [44] = "+1 schot";
		 
		 
		words [45] = "Toren";
		words [46] = "Niet beschikbaar";
		words [47] = "Toren niveau: 1";
		words [48] = "Toren niveau: 2";
		words [49] = "Toren niveau: 3";
		words [50] = "Volgende Niveau";
		 
		words [51] = "Muur";
		words [52] = "Gezondheit: ";
		words [53] = "+100 hp";
		 
		words [54] = "Boogschutters";
		words [55] = "Leden: ";
		words [56] = "+1 boogschutter";
		 
		words [57] = "Toren Kanon";
		words [58] = "Toevoegen";
		 
		words [59] = "Artilleristen";
		words [60] = "Leden: ";
		words [61] = "+1 artillerist";
		 
		words [62] = "Jij verliest";
		words [63] = "Gescoord";
		words [64] = "Totaal";
		words [65] = "Terug naar menu";
		words [66] = "Probeer het nog eens";
		words [67] = "golf";

		// Slots 68 and 71 are the longest texts in this table, each a question followed by the
		// warning.
		words [68] = "Verlaten naar het menu? Je voortgang gaat verloren";
		words [69] = "Ja";
		words [70] = "Nee";
		words [71] = "Probeer het nog eens? Je voortgang gaat verloren";
		words [72] = "Start een volgende golf?";
		words [73] = "Verlaten een spel?";
		words [74] = "Verlaten naar het menu?";
		words [75] = "Probeer het nog eens?";

	}

	/// <summary>
	/// Polish table for code 8. Some texts contain non-ASCII characters such as "ą" and "ł", so the
	/// font used to show them needs those glyphs.
	/// </summary>
	public void langPol (){
		words [0] = "Kliknij, aby rozpocząć";
		words [1] = "Najlepszy rezultat:";
		words [2] = " fala";
		words [3] = " fale";
		words [4] = "Ustawienia";
		words [5] = "Wyjście";
		words [6] = "    Kontakty";
		words [7] = "       Ustawienia";
		words [8] = "  Nazad"; 

		words [9] = "Muzyka";
		words [10] = "Dźwięk";
		words [11] = "Kontrola";
		words [12] = "Deweloper";


		words [13] = "   Pauza"; 
		words [14] = "Fala";
		words [15] = "Restart";
		words [16] = "Powrót do menu";
		 
		words [17] = "    Ustawienia";
		words [18] = "sek";
		words [19] = "fala";
		words [20] = "Następny";
		 
		words [21] = "Zdobył";
		words [22] = "Całkowity";
		words [23] = "Wygrałeś!";
		words [24] = "Następna fala";
		words [25] = "  Nazad";
		 
		words [26] = "   Baza";
		words [27] = "    Gracz";
		words [28] = "Łuk: strzały";
		words [29] = "Strzały: ";
		words [30] = "+1 strzał";
		words [31] = "Kupować";
		words [32] = "Kupiony";
		 
		words [33] = "Kusza";
		words [34] = "Niedostępne";
		words [35] = "Dodać";
		 
		words [36] = "Kasza: strzały";
		words [37] = "Strzały: ";
		words [38] = "+1 strzał";
		 
		words [39] = "Armata";
		words [40] = "Niedostępne";
		words [41] = "Dodać";
		 
		words [42] = "Armata: strzały";
		words [43] = "Strzały: ";
		words [44] = "+1 strzał";
		 
		 
		words [45] = "Wieża";
		words [46] = "Niedostępne";
		words [47] = "Poziom wieży: 1";
		words [48] = "Poziom wieży: 2";
		words [49] = "Poziom wieży: 3";
		words [50] = "Następny poziom";
		 
		words [51] = "Ściana";
		words [52] = "Zdrowie: ";
		words [53] = "+100 hp";
		 
		words [54] = "Łucznicy";
		words [55] = "Członkowie: ";
		words [56] = "+1 łucznik";
		 
		words [57] = "Artylerzysta";
		words [58] = "Dodać";
		 
		words [59] = "Artylerzyści";
		words [60] = "Członkowie: ";
		words [61] = "+1 artylerzysta";
		 
		words [62] = "Przegrałeś";
		words [63] = "Zdobył";
		words [64] = "Całkowity";
		words [65] = "Powrót do menu";
		words [66] = "Spróbować ponownie";
		words [67] = "fala";

		words [68] = "Wyjść do menu? Twoje postępy zostaną utracone";
		words [69] = "Tak";
		words [70] = "Nie";
		words [71] = "Zacznij jeszcze raz? Twoje postępy zostaną utracone";
		words [72] = "Zacznij do następnej fali?";
		words [73] = "Zakończ grę?";
		words [74] = "Wyjść do menu";
		words [75] = "Zacznij jeszcze raz?";

	}

	/// <summary>
	/// Czech table for code 9. Like all the others, it replaces every slot, so nothing from a
	/// previously loaded language remains.
	/// </summary>
	public void langCze (){
		words [0] = "Klikněte pro spuštění";
		words [1] = "Nejlepší výsledek:";
		words [2] = " vlna";
		words [3] = " vlny";
		words [4] = "Nastavení";
		words [5] = "Výstup";
		words [6] = "    Kontakty";
		words [7] = "       Nastavení";
		words [8] = "  Zpátky"; 

		words [9] = "Hudba";
		words [10] = "Zvuk";
		words [11] = "Řízení";
		words [12] = "Vývojář";


		words [13] = "   Pauza"; 
		words [14] = "Vlna";
		words [15] = "Restart";
		words [16] = "Zpět do menu";
		 
		words [17] = "    Nastavení";
		words [18] = "sek";
		words [19] = "vlna";
		words [20] = "Dalši";
		 
		words [21] = "Skórowal";
		words [22] = "Celkový";
		words [23] = "Vyhráváte!";
		words [24] = "Dalši Vlna";
		words [25] = "  Zpátky";
		 
		words [26] = "   Báze";
		words [27] = "    Hrác";
		words [28] = "Luk: Výstřely";
		words [29] = "Výstřely: ";
		words [30] = "+1 výstrel";
		words [31] = "Koupit";
		words [32] = "Koupil";
		 
		words [33] = "Kuše";
		words [34] = "Není dostupný";
		words [35] = "Přidat";
		 
		words [36] = "Kuše: Výstřely";
		words [37] = "Výstřely: ";
		words [38] = "+1 výstrel";
		 
		words [39] = "Dělo";
		words [40] = "Není dostupný";
		words [41] = "Přidat";
		 
		words [42] = "Dělo: Výstřely";
		words [43] = "Výstřely: ";
		words [44] = "+1 výstřel";
		 
		 
		words [45] = "Věž";
		words [46] = "Není dostupný";
		words [47] = "Úroveň věže: 1";
		words [48] = "Úroveň věže: 2";
		words [49] = "Úroveň věže: 3";
		words [50] = "Dalši úroveň";
		 
		words [51] = "Stěna";
		words [52] = "Zdraví: ";
		words [53] = "+100 hp";
		 
		words [54] = "Lukostřelci";
		words [55] = "Členové: ";
		words [56] = "+1 lukostřelec";
		 
		words [57] = "Tvrze dělo";
		words [58] = "Přidat";
		 
		words [59] = "Dělostřelci";
		words [60] = "Členové: ";
		words [61] = "+1 dělostřelec";
		 
		words [62] = "Prohrajete";
		words [63] = "Skórowal";
		words [64] = "Celkový";
		words [65] = "Zpět do menu";
		words [66] = "Začít znovu";
		words [67] = "vlna";

		words [68] = "Ukončete na menu? Váš postup bude ztracen";
		words [69] = "Ano";
		words [70] = "Ne";
		words [71] = "Začít znovu? Váš postup bude ztracen";
		words [72] = "Zahájit další vlnu?";
		words [73] = "Ukončit hru?";
		words [74] = "Skončit na menu?";
		words [75] = "Začít znovu";

	}

	/// <summary>
	/// Hungarian table for code 10. The Start switch reaches it through SystemLanguage.Hungarian.
	/// </summary>
	public void langHun (){
		words [0] = "Kattintson hogy elkezdjük";
		words [1] = "A legjobb eredményt:";
		words [2] = " hullám";
		words [3] = " hullámok";
		words [4] = "Beállítások";
		words [5] = "Kijárat";
		words [6] = "     Kapcsolatok";
		words [7] = "       Beállítások";
		words [8] = "  Vissza"; 

		words [9] = "Zene";
		words [10] = "Hang";
		words [11] = "Ellenőrzés";
		words [12] = "Fejlesztő";


		words [13] = "   Szünet"; 
		words [14] = "Hullám";
		words [15] = "Újrakezd";
		words [16] = "Vissza a menühöz";
		 
		words [17] = "    Beállítások";
		// Slot 18 holds a local seconds abbreviation, which is shorter than the English one.
		words [18] = "mp";
		words [19] = "hullám";
		words [20] = "Következő";
		 
		words [21] = "Pontszám";
		words [22] = "Teljes";
		words [23] = "Te nyertél!";
		words [24] = "A következő hullám";
		words [25] = "  Vissza";
		 
		words [26] = "   Bázis";
		words [27] = "    Játékos";
		words [28] = "Íj: Lövések";
		words [29] = "Lövések: ";
		words [30] = "+1 lövés";
		words [31] = "Vásárol";
		words [32] = "Vásárolt";
		 
		words [33] = "Íjpuska";
		words [34] = "Nem elérhető";
		words [35] = "Hozzáad";
		 
		words [36] = "Íjpuska: Lövések";
		words [37] = "Lövések: ";
		words [38] = "+1 lövés";
		 
		words [39] = "Ágyú";
		words [40] = "Nem elérhető";
		words [41] = "Hozzáad";
		 
		words [42] = "Ágyú: Lövések";
		words [43] = "Lövések: ";
		words [44] = "+1 lövés";


		words [45] = "Torony";
		words [46] = "Nem elérhető";
		words [47] = "Torony szinten: 1";
		words [48] = "Torony szinten: 2";
		words [49] = "Torony szinten: 3";
		words [50] = "A következő szinten";
		 
		words [51] = "Fal";
		words [52] = "Egészség: ";
		words [53] = "+100 hp";
		 
		words [54] = "Íjászok";
		words [55] = "Tagok: ";
		words [56] = "+1 íjász";
		 
		words [57] = "Torony ágyú";
		words [58] = "Hozzáad";
		 
		words [59] = "Tüzérek";
		words [60] = "Tagok: ";
		words [61] = "+1 tüzér";
		 
		words [62] = "Te vesztettél";
		words [63] = "Pontszám";
		words [64] = "Teljes";
		words [65] = "Vissza a menühöz";
		words [66] = "Próbáld újra";
		words [67] = "hullám";

		words [68] = "Kilép a menühöz? A fejlődést fog veszni";
		words [69] = "Igen";
		words [70] = "Nem";
		words [71] = "Próbáld újra? A fejlődést fog veszni";
		words [72] = "Elkezd egy következő hullám?";
		words [73] = "Kilép a játékból?";
		words [74] = "Kilép a menühöz?";
		words [75] = "Próbáld újra?";

	}

	/// <summary>
	/// Swedish table for code 11. It fills the same index layout as the other tables.
	/// </summary>
	public void langSwe (){
		words [0] = "Klicka för att starta";
		words [1] = "Bästa resultat:";
		words [2] = " våg";
		words [3] = " vågor";
		words [4] = "Inställningar";
		words [5] = "Utgång";
		words [6] = "     Kontakter";
		words [7] = "       Inställningar";
		words [8] = "  Tillbaka"; 

		words [9] = "Musik";
		words [10] = "Ljud";
		words [11] = "Kontroll";
		words [12] = "Utvecklare";


		words [13] = "   Paus"; 
		words [14] = "Våg";
		words [15] = "Starta om";
		words [16] = "Tillbaka till menyn";
		 
		words [17] = "    Inställningar";
		words [18] = "sek";
		words [19] = "våg";
		words [20] = "Nästa";
		
		words [21] = "Gjorde";
		words [22] = "Total";
		words [23] = "Du vinner!";
		words [24] = "Nästa Våg";
		words [25] = "  Tillbaka";
		 
		words [26] = "   Bas";
		words [27] = "    Spelare";
		words [28] = "Rosett: Skott";
		words [29] = "Skott: ";
		words [30] = "+1 skott";
		words [31] = "Köpa";
		words [32] = "Köpt";
		 
		words [33] = "Armborst";
		words [34] = "Inte tillgänglig";
		words [35] = "Lägg";
		 
		words [36] = "Armborst: Skott";
		words [37] = "Skott: ";
		words [38] = "+1 skott";
		 
		words [39] = "Kanon";
		words [40] = "Inte tillgänglig";
		words [41] = "Lägg";
		 
		words [42] = "Kanon: Skott";
		words [43] = "Skott: ";
		words [44] = "+1 skott";
		 
		 
		words [45] = "Torn";
		words [46] = "Inte tillgänglig";
		words [47] = "Torn nivå: 1";
		words [48] = "Torn nivå: 2";
		words [49] = "Torn nivå: 3";
		words [50] = "Nästa nivå";
		 
		words [51] = "Vägg";
		words [52] = "Hälsa: ";
		words [53] = "+100 hp";
		 
		words [54] = "Bågskyttar";
		words [55] = "Medlemmar: ";
		words [56] = "+1 bågskytt";
		 
		words [57] = "Torn Kanon";
		words [58] = "Lägg";
		 
		words [59] = "Artillerister";
		words [60] = "Medlemmar: ";
		words [61] = "+1 artillerist";
		 
		words [62] = "Du förlorar";
		words [63] = "Gjorde";
		words [64] = "Total";
		words [65] = "Tillbaka till menyn";
		words [66] = "Försök igen";
		words [67] = "våg";

		// Slots 68 and 71 are very long here, which matters for any fixed-width label that shows
		// them.
		words [68] = "Utgång till menyn? Dina framsteg kommer att gå förlorade";
		words [69] = "Ja";
		words [70] = "Nej";
		words [71] = "Börja om från början? Dina framsteg kommer att gå förlorade";
		words [72] = "Starta en nästa våg?";
		words [73] = "Avslutar ett spel?";
		words [74] = "Utgång till menyn?";
		words [75] = "Börja om från början?";



	}

	/// <summary>
	/// Finnish table for code 12, the last code that Start maps. Any larger stored code loads no
	/// table at all.
	/// </summary>
	public void langFin (){
		words [0] = "Klikkaa alkaa";
		words [1] = "Paras tulos:";
		words [2] = " aalto";
		words [3] = " aallot";
		words [4] = "Asetukset";
		words [5] = "Poistuminen";
		words [6] = "      Yhteystiedot";
		words [7] = "       Asetukset";
		words [8] = "  Takaisin"; 
		 
		words [9] = "Musiikki";
		words [10] = "Ääni";
		words [11] = "Ohjaus";
		words [12] = "Kehittäjä";


		words [13] = "   Tauko"; 
		words [14] = "Aalto";
		words [15] = "Uudelleenkäynnistää";
		words [16] = "Takaisin valikkoon";
		 
		words [17] = "    Asetukset";
		words [18] = "sek";
		words [19] = "aalto";
		words [20] = "Seuraava";
		 
		words [21] = "Pisteet";
		// Slot 22 is a two-word text, and slot 64 repeats it in its own slot.
		words [22] = "Kaikki yhteensä";
		words [23] = "Sinä voitat!";
		words [24] = "Seuraava aalto";
		words [25] = "  Takaisin";
		 
		words [26] = "   Pohja";
		words [27] = "    Pelaaja";
		words [28] = "Jousi: Laukaus";
		words [29] = "Laukaus: ";
		words [30] = "+1 laukaus";
		words [31] = "Ostaa";
		words [32] = "Ostettu";
		 
		words [33] = "Varsijousi";
		words [34] = "Ei saatavilla";
		words [35] = "Lisätä";
		 
		words [36] = "Varsijousi: Laukaus";
		words [37] = "Laukaus: ";
		words [38] = "+1 laukaus";
		 
		words [39] = "Tykki";
		words [40] = "Ei saatavilla";
		words [41] = "Lisätä";
		 
		words [42] = "Tykki: Laukaus";
		words [43] = "Laukaus: ";
		words [44] = "+1 laukaus";
		 
		 
		words [45] = "Torni";
		words [46] = "Ei saatavilla";
		words [47] = "Torni Taso: 1";
		words [48] = "Torni Taso: 2";
		words [49] = "Torni Taso: 3";
		words [50] = "Seuraava taso";
		 
		words [51] = "Seinä";
		words [52] = "Terveys: ";
		words [53] = "+100 hp";
		 
		words [54] = "Jousimiehet";
		words [55] = "Jäsenet: ";
		words [56] = "+1 jousimies";
		 
		words [57] = "Torni tykki";
		words [58] = "Lisätä";
		 
		words [59] = "Tykkimiehet";
		words [60] = "Jäsenet: ";
		words [61] = "+1 tykkimies";
		 
		words [62] = "Sinä häviät";
		words [63] = "Pisteet";
		words [64] = "Kaikki yhteensä";
		words [65] = "Takaisin valikkoon";
		words [66] = "Yritä uudelleen";
		words [67] = "aalto";

		words [68] = "Poistua valikkoon? Edistymisesi katoavat";
		words [69] = "Yes";
		words [70] = "No";
		words [71] = "Aloittaa uudelleen? Edistymisesi katoavat";
		words [72] = "Aloita seuraava aalto?";
		words [73] = "Poistua peli?";
		words [74] = "Poistua valikkoon?";
		words [75] = "Aloittaa uudelleen?";

	}
}
