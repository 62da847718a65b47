/*
 * Defines a closed set of three-letter language codes as enum members, each tagged with a
 * DescriptionAttribute that holds an English display name. No member is given an explicit number,
 * so each member's integer value is its position in the list, starting at 0. ToString() returns
 * the member name, such as "deu", not the display text; callers must read the Description
 * attribute by reflection to get names like "German". The list has two blocks: codes without a
 * two-letter ISO 639-1 counterpart in alphabetical order, then codes that have one, ordered by
 * that two-letter code.
 */
using System.Web.Script.Serialization;
using System.ComponentModel;

namespace com.pritavo.util.commons
{
	#region Enumeration Language
	/// <summary>
	/// The enum is backed by int with no explicit values, so ace is 0 and each later member is one
	/// more than the member above it. Adding, removing or reordering a member shifts the value of
	/// every member after it, which changes the meaning of any value already stored or sent as a
	/// number. Casting an int outside 0 to 483 still gives a LanguageIso639_3 value that matches no
	/// member, so Enum.IsDefined is needed to reject such input.
	/// </summary>
	public enum LanguageIso639_3 
	{ 
		/// <summary>
		/// Because ace has value 0, it is also default(LanguageIso639_3) and the value of any
		/// unassigned field of this type. An unset language therefore reads as Achinese, not as und
		/// or zxx.
		/// </summary>
		[Description("Achinese")]
		ace,
		[Description("Acoli")]
		ach,
		[Description("Adangme")]
		ada,
		[Description("Adyghe")]
		ady,
		[Description("Afro-Asiatic languages")]
		afa,
		[Description("Afrihili")]
		afh,
		[Description("Ainu")]
		ain,
		[Description("Akkadian")]
		akk,
		[Description("Aleut")]
		ale,
		[Description("Algonquian languages")]
		alg,
		[Description("Southern Altai")]
		alt,
		/// <summary>
		/// Descriptions are free text that can contain commas and parentheses, as in "English, Old
		/// (ca.450-1100)". Code that splits or parses this text on commas will cut one name into
		/// pieces.
		/// </summary>
		[Description("English, Old (ca.450-1100)")]
		ang,
		[Description("Angika")]
		anp,
		[Description("Apache languages")]
		apa,
		[Description("Aramaic")]
		arc,
		[Description("Mapudungun")]
		arn,
		[Description("Arapaho")]
		arp,
		[Description("Artificial languages")]
		art,
		[Description("Arawak")]
		arw,
		[Description("Asturian")]
		ast,
		[Description("Athapascan languages")]
		ath,
		[Description("Australian languages")]
		aus,
		[Description("Awadhi")]
		awa,
		[Description("Banda languages")]
		bad,
		[Description("Bamileke languages")]
		bai,
		[Description("Baluchi")]
		bal,
		[Description("Balinese")]
		ban,
		[Description("Basa")]
		bas,
		[Description("Baltic languages")]
		bat,
		[Description("Beja")]
		bej,
		[Description("Bemba")]
		bem,
		[Description("Berber languages")]
		ber,
		[Description("Bhojpuri")]
		bho,
		[Description("Bikol")]
		bik,
		[Description("Bini")]
		bin,
		[Description("Siksika")]
		bla,
		[Description("Bantu languages")]
		bnt,
		[Description("Braj")]
		bra,
		[Description("Batak languages")]
		btk,
		[Description("Buriat")]
		bua,
		[Description("Buginese")]
		bug,
		[Description("Blin")]
		byn,
		[Description("Caddo")]
		cad,
		[Description("Central American Indian languages")]
		cai,
		[Description("Galibi Carib")]
		car,
		[Description("Caucasian languages")]
		cau,
		[Description("Cebuano")]
		ceb,
		[Description("Celtic languages")]
		cel,
		[Description("Chibcha")]
		chb,
		[Description("Chagatai")]
		chg,
		[Description("Chuukese")]
		chk,
		[Description("Mari")]
		chm,
		[Description("Chinook jargon")]
		chn,
		[Description("Choctaw")]
		cho,
		[Description("Chipewyan")]
		chp,
		[Description("Cherokee")]
		chr,
		[Description("Cheyenne")]
		chy,
		[Description("Chamic languages")]
		cmc,
		[Description("Coptic")]
		cop,
		[Description("Creoles and pidgins, English based")]
		cpe,
		[Description("Creoles and pidgins, French-based")]
		cpf,
		[Description("Creoles and pidgins, Portuguese-based")]
		cpp,
		[Description("Crimean Tatar")]
		crh,
		[Description("Creoles and pidgins")]
		crp,
		[Description("Kashubian")]
		csb,
		[Description("Cushitic languages")]
		cus,
		[Description("Dakota")]
		dak,
		[Description("Dargwa")]
		dar,
		[Description("Land Dayak languages")]
		day,
		[Description("Delaware")]
		del,
		[Description("Slave (Athapascan)")]
		den,
		[Description("Dogrib")]
		dgr,
		[Description("Dinka")]
		din,
		[Description("Dogri")]
		doi,
		[Description("Dravidian languages")]
		dra,
		[Description("Lower Sorbian")]
		dsb,
		[Description("Duala")]
		dua,
		[Description("Dutch, Middle (ca.1050-1350)")]
		dum,
		[Description("Dyula")]
		dyu,
		[Description("Efik")]
		efi,
		[Description("Egyptian (Ancient)")]
		egy,
		[Description("Ekajuk")]
		eka,
		[Description("Elamite")]
		elx,
		[Description("English, Middle (1100-1500)")]
		enm,
		[Description("Ewondo")]
		ewo,
		[Description("Fang")]
		fan,
		[Description("Fanti")]
		fat,
		[Description("Filipino")]
		fil,
		[Description("Finno-Ugrian languages")]
		fiu,
		[Description("Fon")]
		fon,
		[Description("French, Middle (ca.1400-1600)")]
		frm,
		[Description("French, Old (842-ca.1400)")]
		fro,
		[Description("Northern Frisian")]
		frr,
		[Description("Eastern Frisian")]
		frs,
		[Description("Friulian")]
		fur,
		[Description("Ga")]
		gaa,
		[Description("Gayo")]
		gay,
		[Description("Gbaya")]
		gba,
		[Description("Germanic languages")]
		gem,
		[Description("Geez")]
		gez,
		[Description("Gilbertese")]
		gil,
		[Description("German, Middle High (ca.1050-1500)")]
		gmh,
		[Description("German, Old High (ca.750-1050)")]
		goh,
		[Description("Gondi")]
		gon,
		[Description("Gorontalo")]
		gor,
		[Description("Gothic")]
		got,
		[Description("Grebo")]
		grb,
		[Description("Greek, Ancient (to 1453)")]
		grc,
		[Description("Swiss German")]
		gsw,
		[Description("Gwich'in")]
		gwi,
		[Description("Haida")]
		hai,
		[Description("Hawaiian")]
		haw,
		[Description("Hiligaynon")]
		hil,
		[Description("Himachali")]
		him,
		[Description("Hittite")]
		hit,
		[Description("Hmong")]
		hmn,
		[Description("Upper Sorbian")]
		hsb,
		[Description("Hupa")]
		hup,
		[Description("Iban")]
		iba,
		[Description("Ijo languages")]
		ijo,
		[Description("Iloko")]
		ilo,
		[Description("Indic languages")]
		inc,
		[Description("Indo-European languages")]
		ine,
		[Description("Ingush")]
		inh,
		[Description("Iranian languages")]
		ira,
		[Description("Iroquoian languages")]
		iro,
		[Description("Lojban")]
		jbo,
		[Description("Judeo-Persian")]
		jpr,
		[Description("Judeo-Arabic")]
		jrb,
		[Description("Kara-Kalpak")]
		kaa,
		[Description("Kabyle")]
		kab,
		[Description("Kachin")]
		kac,
		[Description("Kamba")]
		kam,
		[Description("Karen languages")]
		kar,
		[Description("Kawi")]
		kaw,
		[Description("Kabardian")]
		kbd,
		[Description("Khasi")]
		kha,
		[Description("Khoisan languages")]
		khi,
		[Description("Khotanese")]
		kho,
		[Description("Kimbundu")]
		kmb,
		[Description("Konkani")]
		kok,
		[Description("Kosraean")]
		kos,
		[Description("Kpelle")]
		kpe,
		[Description("Karachay-Balkar")]
		krc,
		[Description("Karelian")]
		krl,
		[Description("Kru languages")]
		kro,
		[Description("Kurukh")]
		kru,
		[Description("Kumyk")]
		kum,
		[Description("Kutenai")]
		kut,
		[Description("Ladino")]
		lad,
		[Description("Lahnda")]
		lah,
		[Description("Lamba")]
		lam,
		[Description("Lezghian")]
		lez,
		[Description("Mongo")]
		lol,
		[Description("Lozi")]
		loz,
		[Description("Luba-Lulua")]
		lua,
		[Description("Luiseno")]
		lui,
		[Description("Lunda")]
		lun,
		[Description("Luo (Kenya and Tanzania)")]
		luo,
		[Description("Lushai")]
		lus,
		[Description("Madurese")]
		mad,
		[Description("Magahi")]
		mag,
		[Description("Maithili")]
		mai,
		[Description("Makasar")]
		mak,
		[Description("Mandingo")]
		man,
		[Description("Austronesian languages")]
		map,
		[Description("Masai")]
		mas,
		[Description("Moksha")]
		mdf,
		[Description("Mandar")]
		mdr,
		[Description("Mende")]
		men,
		[Description("Irish, Middle (900-1200)")]
		mga,
		[Description("Mi'kmaq")]
		mic,
		[Description("Minangkabau")]
		min,
		/// <summary>
		/// mis, mul (370), und (572) and zxx (606) name special cases rather than one language:
		/// uncoded, several languages, undetermined, and no linguistic content. Code that offers
		/// every member as a selectable language will include these four.
		/// </summary>
		[Description("Uncoded languages")]
		mis,
		[Description("Mon-Khmer languages")]
		mkh,
		[Description("Manchu")]
		mnc,
		[Description("Manipuri")]
		mni,
		[Description("Manobo languages")]
		mno,
		[Description("Mohawk")]
		moh,
		[Description("Mossi")]
		mos,
		[Description("Multiple languages")]
		mul,
		[Description("Munda languages")]
		mun,
		[Description("Creek")]
		mus,
		[Description("Mirandese")]
		mwl,
		[Description("Marwari")]
		mwr,
		[Description("Mayan languages")]
		myn,
		[Description("Erzya")]
		myv,
		[Description("Nahuatl languages")]
		nah,
		[Description("North American Indian languages")]
		nai,
		[Description("Neapolitan")]
		nap,
		[Description("Low German")]
		nds,
		/// <summary>
		/// The member name is new_ because new is a reserved word in C#. Enum.Parse with "new"
		/// therefore finds no member, and ToString() on this value (191) yields "new_". Converting
		/// to or from the three-letter code needs its own handling here.
		/// </summary>
		[Description("Nepal Bhasa")]
		new_,
		[Description("Nias")]
		nia,
		[Description("Niger-Kordofanian languages")]
		nic,
		[Description("Niuean")]
		niu,
		[Description("Nogai")]
		nog,
		[Description("Norse, Old")]
		non,
		[Description("N'Ko")]
		nqo,
		[Description("Pedi")]
		nso,
		[Description("Nubian languages")]
		nub,
		[Description("Classical Newari")]
		nwc,
		[Description("Nyamwezi")]
		nym,
		[Description("Nyankole")]
		nyn,
		[Description("Nyoro")]
		nyo,
		[Description("Nzima")]
		nzi,
		[Description("Osage")]
		osa,
		[Description("Turkish, Ottoman (1500-1928)")]
		ota,
		[Description("Otomian languages")]
		oto,
		[Description("Papuan languages")]
		paa,
		[Description("Pangasinan")]
		pag,
		[Description("Pahlavi")]
		pal,
		[Description("Pampanga")]
		pam,
		[Description("Papiamento")]
		pap,
		[Description("Palauan")]
		pau,
		[Description("Persian")]
		peo,
		[Description("Philippine languages")]
		phi,
		[Description("Phoenician")]
		phn,
		[Description("Pohnpeian")]
		pon,
		[Description("Prakrit languages")]
		pra,
		[Description("Provençal")]
		pro,
		[Description("Rajasthani")]
		raj,
		[Description("Rapanui")]
		rap,
		[Description("Rarotongan")]
		rar,
		[Description("Romance languages")]
		roa,
		[Description("Romany")]
		rom,
		[Description("Aromanian")]
		rup,
		[Description("Sandawe")]
		sad,
		[Description("Yakut")]
		sah,
		[Description("South American Indian languages")]
		sai,
		[Description("Salishan languages")]
		sal,
		[Description("Samaritan Aramaic")]
		sam,
		[Description("Sasak")]
		sas,
		[Description("Santali")]
		sat,
		[Description("Sicilian")]
		scn,
		[Description("Scots")]
		sco,
		[Description("Selkup")]
		sel,
		[Description("Semitic languages")]
		sem,
		[Description("Irish, Old (to 900)")]
		sga,
		[Description("Sign Languages")]
		sgn,
		[Description("Shan")]
		shn,
		[Description("Sidamo")]
		sid,
		[Description("Siouan languages")]
		sio,
		[Description("Sino-Tibetan languages")]
		sit,
		[Description("Slavic languages")]
		sla,
		[Description("Southern Sami")]
		sma,
		[Description("Sami languages")]
		smi,
		[Description("Lule Sami")]
		smj,
		[Description("Inari Sami")]
		smn,
		[Description("Skolt Sami")]
		sms,
		[Description("Soninke")]
		snk,
		[Description("Sogdian")]
		sog,
		[Description("Songhai languages")]
		son,
		[Description("Sranan Tongo")]
		srn,
		[Description("Serer")]
		srr,
		[Description("Nilo-Saharan languages")]
		ssa,
		[Description("Sukuma")]
		suk,
		[Description("Susu")]
		sus,
		[Description("Sumerian")]
		sux,
		[Description("Classical Syriac")]
		syc,
		[Description("Syriac")]
		syr,
		[Description("Tai languages")]
		tai,
		[Description("Timne")]
		tem,
		[Description("Tereno")]
		ter,
		[Description("Tetum")]
		tet,
		[Description("Tigre")]
		tig,
		[Description("Tiv")]
		tiv,
		[Description("Tokelau")]
		tkl,
		[Description("Klingon")]
		tlh,
		[Description("Tlingit")]
		tli,
		[Description("Tamashek")]
		tmh,
		[Description("Tonga (Nyasa)")]
		tog,
		[Description("Tok Pisin")]
		tpi,
		[Description("Tsimshian")]
		tsi,
		[Description("Tumbuka")]
		tum,
		[Description("Tupi languages")]
		tup,
		[Description("Altaic languages")]
		tut,
		[Description("Tuvalu")]
		tvl,
		[Description("Tuvinian")]
		tyv,
		[Description("Udmurt")]
		udm,
		[Description("Ugaritic")]
		uga,
		[Description("Umbundu")]
		umb,
		/// <summary>
		/// und has value 281 and is not the default. A caller that wants und for missing or unknown
		/// input must assign it explicitly rather than rely on default(LanguageIso639_3).
		/// </summary>
		[Description("Undetermined")]
		und,
		[Description("Vai")]
		vai,
		[Description("Votic")]
		vot,
		[Description("Wakashan languages")]
		wak,
		[Description("Wolaitta")]
		wal,
		[Description("Waray")]
		war,
		[Description("Washo")]
		was,
		[Description("Sorbian languages")]
		wen,
		[Description("Kalmyk")]
		xal,
		[Description("Yao")]
		yao,
		[Description("Yapese")]
		yap,
		[Description("Yupik languages")]
		ypk,
		[Description("Zapotec")]
		zap,
		[Description("Blissymbols")]
		zbl,
		[Description("Zenaga")]
		zen,
		[Description("Zande languages")]
		znd,
		[Description("Zuni")]
		zun,
		[Description("No linguistic content")]
		zxx,
		/// <summary>
		/// zza (value 299) ends the first, alphabetical block, and the next member starts a second
		/// block with its own ordering. Sorting members by name therefore gives a different order
		/// from sorting them by numeric value.
		/// </summary>
		[Description("Zaza")]
		zza,
		/// <summary>
		/// aar (value 300) opens the second block. This block is ordered by the matching two-letter
		/// code: aar, abk, ave and afr follow aa, ab, ae and af. That is why ave comes before afr
		/// and ara comes after arg.
		/// </summary>
		[Description("Afar")]
		aar,
		[Description("Abkhazian")]
		abk,
		[Description("Avestan")]
		ave,
		[Description("Afrikaans")]
		afr,
		[Description("Akan")]
		aka,
		[Description("Amharic")]
		amh,
		[Description("Aragonese")]
		arg,
		[Description("Arabic")]
		ara,
		[Description("Assamese")]
		asm,
		[Description("Avaric")]
		ava,
		[Description("Aymara")]
		aym,
		[Description("Azerbaijani")]
		aze,
		[Description("Bashkir")]
		bak,
		[Description("Belarusian")]
		bel,
		[Description("Bulgarian")]
		bul,
		[Description("Bihari")]
		bih,
		[Description("Bislama")]
		bis,
		[Description("Bambara")]
		bam,
		[Description("Bengali")]
		ben,
		[Description("Tibetan")]
		bod,
		[Description("Breton")]
		bre,
		[Description("Bosnian")]
		bos,
		[Description("Catalan")]
		cat,
		[Description("Chechen")]
		che,
		[Description("Chamorro")]
		cha,
		[Description("Corsican")]
		cos,
		[Description("Cree")]
		cre,
		[Description("Czech")]
		ces,
		[Description("Church Slavic")]
		chu,
		[Description("Chuvash")]
		chv,
		[Description("Welsh")]
		cym,
		[Description("Danish")]
		dan,
		[Description("German")]
		deu,
		[Description("Divehi")]
		div,
		[Description("Dzongkha")]
		dzo,
		[Description("Ewe")]
		ewe,
		[Description("Greek, Modern (1453-)")]
		ell,
		/// <summary>
		/// Enum.Parse(typeof(LanguageIso639_3), "eng") returns this member, with value 337. Parsing
		/// "ENG" fails unless ignoreCase is true, because every member name is lower case.
		/// </summary>
		[Description("English")]
		eng,
		[Description("Esperanto")]
		epo,
		[Description("Spanish")]
		spa,
		[Description("Estonian")]
		est,
		[Description("Basque")]
		eus,
		/// <summary>
		/// This "Persian" entry duplicates the description of peo. In a list of display names built
		/// from the descriptions, the text appears twice, and only the member value tells the two
		/// entries apart.
		/// </summary>
		[Description("Persian")]
		fas,
		[Description("Fulah")]
		ful,
		[Description("Finnish")]
		fin,
		[Description("Fijian")]
		fij,
		[Description("Faroese")]
		fao,
		[Description("French")]
		fra,
		[Description("Western Frisian")]
		fry,
		[Description("Irish")]
		gle,
		[Description("Gaelic")]
		gla,
		[Description("Galician")]
		glg,
		[Description("Guarani")]
		grn,
		[Description("Gujarati")]
		guj,
		[Description("Manx")]
		glv,
		[Description("Hausa")]
		hau,
		[Description("Hebrew")]
		heb,
		[Description("Hindi")]
		hin,
		[Description("Hiri Motu")]
		hmo,
		[Description("Croatian")]
		hrv,
		[Description("Haitian")]
		hat,
		[Description("Hungarian")]
		hun,
		[Description("Armenian")]
		hye,
		[Description("Herero")]
		her,
		[Description("Interlingua")]
		ina,
		[Description("Indonesian")]
		ind,
		[Description("Interlingue")]
		ile,
		[Description("Igbo")]
		ibo,
		[Description("Sichuan Yi")]
		iii,
		[Description("Inupiaq")]
		ipk,
		[Description("Ido")]
		ido,
		[Description("Icelandic")]
		isl,
		[Description("Italian")]
		ita,
		[Description("Inuktitut")]
		iku,
		[Description("Japanese")]
		jpn,
		[Description("Javanese")]
		jav,
		[Description("Georgian")]
		kat,
		[Description("Kongo")]
		kon,
		[Description("Kikuyu")]
		kik,
		[Description("Kuanyama")]
		kua,
		[Description("Kazakh")]
		kaz,
		[Description("Kalaallisut")]
		kal,
		[Description("Central Khmer")]
		khm,
		[Description("Kannada")]
		kan,
		[Description("Korean")]
		kor,
		[Description("Kanuri")]
		kau,
		[Description("Kashmiri")]
		kas,
		[Description("Kurdish")]
		kur,
		[Description("Komi")]
		kom,
		[Description("Cornish")]
		cor,
		[Description("Kirghiz")]
		kir,
		[Description("Latin")]
		lat,
		[Description("Luxembourgish")]
		ltz,
		[Description("Ganda")]
		lug,
		[Description("Limburgan")]
		lim,
		[Description("Lingala")]
		lin,
		[Description("Lao")]
		lao,
		[Description("Lithuanian")]
		lit,
		[Description("Luba-Katanga")]
		lub,
		[Description("Latvian")]
		lav,
		[Description("Malagasy")]
		mlg,
		[Description("Marshallese")]
		mah,
		[Description("Maori")]
		mri,
		[Description("Macedonian")]
		mkd,
		[Description("Malayalam")]
		mal,
		[Description("Mongolian")]
		mon,
		[Description("Marathi")]
		mar,
		[Description("Malay")]
		msa,
		[Description("Maltese")]
		mlt,
		[Description("Burmese")]
		mya,
		[Description("Nauru")]
		nau,
		[Description("Bokmål")]
		nob,
		[Description("Ndebele")]
		nde,
		[Description("Nepali")]
		nep,
		[Description("Ndonga")]
		ndo,
		[Description("Dutch")]
		nld,
		[Description("Norwegian Nynorsk")]
		nno,
		[Description("Norwegian")]
		nor,
		/// <summary>
		/// nbl has the same display text as nde. Show or store the member name or value, not the
		/// description, wherever the two must stay distinct.
		/// </summary>
		[Description("Ndebele")]
		nbl,
		[Description("Navajo")]
		nav,
		[Description("Chichewa")]
		nya,
		[Description("Occitan (post 1500)")]
		oci,
		[Description("Ojibwa")]
		oji,
		[Description("Oromo")]
		orm,
		[Description("Oriya")]
		ori,
		[Description("Ossetian")]
		oss,
		[Description("Panjabi")]
		pan,
		[Description("Pali")]
		pli,
		[Description("Polish")]
		pol,
		[Description("Pushto")]
		pus,
		[Description("Portuguese")]
		por,
		[Description("Quechua")]
		que,
		[Description("Romansh")]
		roh,
		[Description("Rundi")]
		run,
		[Description("Romanian")]
		ron,
		[Description("Russian")]
		rus,
		[Description("Kinyarwanda")]
		kin,
		[Description("Sanskrit")]
		san,
		[Description("Sardinian")]
		srd,
		[Description("Sindhi")]
		snd,
		[Description("Northern Sami")]
		sme,
		[Description("Sango")]
		sag,
		[Description("Sinhala")]
		sin,
		[Description("Slovak")]
		slk,
		[Description("Slovenian")]
		slv,
		[Description("Samoan")]
		smo,
		[Description("Shona")]
		sna,
		[Description("Somali")]
		som,
		[Description("Albanian")]
		sqi,
		[Description("Serbian")]
		srp,
		[Description("Swati")]
		ssw,
		[Description("Sotho")]
		sot,
		[Description("Sundanese")]
		sun,
		[Description("Swedish")]
		swe,
		[Description("Swahili")]
		swa,
		[Description("Tamil")]
		tam,
		[Description("Telugu")]
		tel,
		[Description("Tajik")]
		tgk,
		[Description("Thai")]
		tha,
		[Description("Tigrinya")]
		tir,
		[Description("Turkmen")]
		tuk,
		[Description("Tagalog")]
		tgl,
		[Description("Tswana")]
		tsn,
		[Description("Tonga")]
		ton,
		[Description("Turkish")]
		tur,
		[Description("Tsonga")]
		tso,
		[Description("Tatar")]
		tat,
		[Description("Twi")]
		twi,
		[Description("Tahitian")]
		tah,
		[Description("Uighur")]
		uig,
		[Description("Ukrainian")]
		ukr,
		[Description("Urdu")]
		urd,
		[Description("Uzbek")]
		uzb,
		[Description("Venda")]
		ven,
		[Description("Vietnamese")]
		vie,
		[Description("Volapük")]
		vol,
		[Description("Walloon")]
		wln,
		[Description("Wolof")]
		wol,
		[Description("Xhosa")]
		xho,
		[Description("Yiddish")]
		yid,
		[Description("Yoruba")]
		yor,
		[Description("Zhuang")]
		zha,
		[Description("Chinese")]
		zho,
		/// <summary>
		/// zul is the last member, with value 483, so the enum has 484 members. It has no trailing
		/// comma, so a member appended after it needs a comma added here first. Appending at the
		/// end is the only kind of addition that keeps every existing numeric value unchanged.
		/// </summary>
		[Description("Zulu")]
		zul
	}
	#endregion
}
