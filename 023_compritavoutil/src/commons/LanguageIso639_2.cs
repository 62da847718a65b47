using System.ComponentModel;

namespace com.pritavo.util.commons
{
    /// <summary>
    /// Defines ISO-639-1 and ISO-639-2 Language (2-letter and 3-letter) Alpha-2 Code sets.
    /// See http://www.loc.gov/standards/iso639-2/iso639jac.html
    /// </summary>
    public enum LanguageIso639_2
    {
        /// <summary>
        /// 639-1       Afar
        /// </summary>
        [Description("Afar")] aa,

        /// <summary>
        /// 639-1        Abkhazian
        /// </summary>
        [Description("Abkhazian")] ab,

        /// <summary>
        /// 639-1        Avestan
        /// </summary>
        [Description("Avestan")] ae,

        /// <summary>
        /// 639-1        Afrikaans
        /// </summary>
        [Description("Afrikaans")] af,

        /// <summary>
        /// 639-2 bla-ak   Akan
        /// </summary>
        [Description("Akan")] ak,

        /// <summary>
        /// 639-1        Amharic
        /// </summary>
        [Description("Amharic")] am,

        /// <summary>
        /// 639-1        Aragonese
        /// </summary>
        [Description("Aragonese")] an,

        /// <summary>
        /// 639-1        Arabic
        /// </summary>
        [Description("Arabic")] ar,

        /// <summary>
        /// 639-1        Assamese
        /// </summary>
        [Description("Assamese")] as_,

        /// <summary>
        /// 639-1        Avaric
        /// </summary>
        [Description("Avaric")] av,

        /// <summary>
        /// 639-1        Aymara
        /// </summary>
        [Description("Aymara")] ay,

        /// <summary>
        /// 639-1        Azerbaijani
        /// </summary>
        [Description("Azerbaijani")] az,

        /// <summary>
        /// 639-1        Bashkir
        /// </summary>
        [Description("Bashkir")] ba,

        /// <summary>
        /// 639-1        Belarusian
        /// </summary>
        [Description("Belarusian")] be,

        /// <summary>
        /// 639-1        Bulgarian
        /// </summary>
        [Description("Bulgarian")] bg,

        /// <summary>
        /// 639-1        Bihari
        /// </summary>
        [Description("Bihari")] bh,

        /// <summary>
        /// 639-1        Bislama
        /// </summary>
        [Description("Bislama")] bi,

        /// <summary>
        /// 639-2 bat-bm  Bambara
        /// </summary>
        [Description("Bambara")] bm,

        /// <summary>
        /// 639-1        Bengali
        /// </summary>
        [Description("Bengali")] bn,

        /// <summary>
        /// 639-1        Tibetan
        /// </summary>
        [Description("Tibetan")] bo,

        /// <summary>
        /// 639-1        Breton
        /// </summary>
        [Description("Breton")] br,

        /// <summary>
        /// 639-1        Bosnian
        /// </summary>
        [Description("Bosnian")] bs,

        /// <summary>
        /// 639-1        Catalan
        /// </summary>
        [Description("Catalan")] ca,

        /// <summary>
        /// 639-1        Chechen
        /// </summary>
        [Description("Chechen")] ce,

        /// <summary>
        /// 639-1        Chamorro
        /// </summary>
        [Description("Chamorro")] ch,

        /// <summary>
        /// 639-1        Corsican
        /// </summary>
        [Description("Corsican")] co,

        /// <summary>
        /// 639-1        Cree
        /// </summary>
        [Description("Cree")] cr,

        /// <summary>
        /// 639-1        Czech
        /// </summary>
        [Description("Czech")] cs,

        /// <summary>
        /// 639-1        ChurchSlavic
        /// </summary>
        [Description("ChurchSlavic")] cu,

        /// <summary>
        /// 639-1        Chuvash
        /// </summary>
        [Description("Chuvash")] cv,

        /// <summary>
        /// 639-1        Welsh
        /// </summary>
        [Description("Welsh")] cy,

        /// <summary>
        /// 639-1        Danish
        /// </summary>
        [Description("Danish")] da,

        /// <summary>
        /// 639-1        German
        /// </summary>
        [Description("German")] de,

        /// <summary>
        /// 639-1        Divehi
        /// </summary>
        [Description("Divehi")] dv,

        /// <summary>
        /// 639-1        Dzongkha
        /// </summary>
        [Description("Dzongkha")] dz,

        /// <summary>
        /// 639-2 bat-ee   Ewe
        /// </summary>
        [Description("Ewe")] ee,

        /// <summary>
        /// 639-1        Greek
        /// </summary>
        [Description("Greek")] el,

        /// <summary>
        /// 639-1        English
        /// </summary>
        [Description("English")] en,

        /// <summary>
        /// 639-1        Esperanto
        /// </summary>
        [Description("Esperanto")] eo,

        /// <summary>
        /// 639-1        Spanish
        /// </summary>
        [Description("Spanish")] es,

        /// <summary>
        /// 639-1        Estonian
        /// </summary>
        [Description("Estonian")] et,

        /// <summary>
        /// 639-1        Basque
        /// </summary>
        [Description("Basque")] eu,

        /// <summary>
        /// 639-1        Persian
        /// </summary>
        [Description("Persian")] fa,

        /// <summary>
        /// 639-1        Fulah
        /// </summary>
        [Description("Fulah")] ff,

        /// <summary>
        /// 639-1        Finnish
        /// </summary>
        [Description("Finnish")] fi,

        /// <summary>
        /// 639-1        Fijian
        /// </summary>
        [Description("Fijian")] fj,

        /// <summary>
        /// 639-1        Faroese
        /// </summary>
        [Description("Faroese")] fo,

        /// <summary>
        /// 639-1        French
        /// </summary>
        [Description("French")] fr,

        /// <summary>
        /// 639-1        WesternFrisian
        /// </summary>
        [Description("WesternFrisian")] fy,

        /// <summary>
        /// 639-1        Irish
        /// </summary>
        [Description("Irish")] ga,

        /// <summary>
        /// 639-1        Gaelic
        /// </summary>
        [Description("Gaelic")] gd,

        /// <summary>
        /// 639-1        Galician
        /// </summary>
        [Description("Galician")] gl,

        /// <summary>
        /// 639-1        Guarani
        /// </summary>
        [Description("Guarani")] gn,

        /// <summary>
        /// 639-1        Gujarati
        /// </summary>
        [Description("Gujarati")] gu,

        /// <summary>
        /// 639-1        Manx
        /// </summary>
        [Description("Manx")] gv,

        /// <summary>
        /// 639-1        Hausa
        /// </summary>
        [Description("Hausa")] ha,

        /// <summary>
        /// 639-1        Hebrew
        /// </summary>
        [Description("Hebrew")] he,

        /// <summary>
        /// 639-1        Hindi
        /// </summary>
        [Description("Hindi")] hi,

        /// <summary>
        /// 639-1        HiriMotu
        /// </summary>
        [Description("HiriMotu")] ho,

        /// <summary>
        /// 639-1        Croatian
        /// </summary>
        [Description("Croatian")] hr,

        /// <summary>
        /// 639-1        Haitian
        /// </summary>
        [Description("Haitian")] ht,

        /// <summary>
        /// 639-1        Hungarian
        /// </summary>
        [Description("Hungarian")] hu,

        /// <summary>
        /// 639-1        Armenian
        /// </summary>
        [Description("Armenian")] hy,

        /// <summary>
        /// 639-1        Herero
        /// </summary>
        [Description("Herero")] hz,

        /// <summary>
        /// 639-1        Interlingua
        /// </summary>
        [Description("Interlingua")] ia,

        /// <summary>
        /// 639-1        Indonesian
        /// </summary>
        [Description("Indonesian")] id,

        /// <summary>
        /// 639-1        Interlingue
        /// </summary>
        [Description("Interlingue")] ie,

        /// <summary>
        /// 639-2 bla-ig   Igbo
        /// </summary>
        [Description("Igbo")] ig,

        /// <summary>
        /// 639-1        SichuanYi
        /// </summary>
        [Description("SichuanYi")] ii,

        /// <summary>
        /// 639-1        Inupiaq
        /// </summary>
        [Description("Inupiaq")] ik,

        /// <summary>
        /// 639-1        Ido
        /// </summary>
        [Description("Ido")] io,

        /// <summary>
        /// 639-1        Icelandic
        /// </summary>
        [Description("Icelandic")] is_,

        /// <summary>
        /// 639-1        Italian
        /// </summary>
        [Description("Italian")] it,

        /// <summary>
        /// 639-1        Inuktitut
        /// </summary>
        [Description("Inuktitut")] iu,

        /// <summary>
        /// 639-1        Japanese
        /// </summary>
        [Description("Japanese")] ja,

        /// <summary>
        /// 639-1        Georgian
        /// </summary>
        [Description("Georgian")] ka,

        /// <summary>
        /// 639-1        Kongo
        /// </summary>
        [Description("Kongo")] kg,

        /// <summary>
        /// 639-2 bla-ki    Kikuyu,Gikuyu
        /// </summary>
        [Description("Kikuyu,Gikuyu")] ki,

        /// <summary>
        /// 639-1        Kuanyama
        /// </summary>
        [Description("Kuanyama")] kj,

        /// <summary>
        /// 639-1        Kazakh
        /// </summary>
        [Description("Kazakh")] kk,

        /// <summary>
        /// 639-1        Kalaallisut
        /// </summary>
        [Description("Kalaallisut")] kl,

        /// <summary>
        /// 639-1        CentralKhmer
        /// </summary>
        [Description("CentralKhmer")] km,

        /// <summary>
        /// 639-1        Kannada
        /// </summary>
        [Description("Kannada")] kn,

        /// <summary>
        /// 639-1        Korean
        /// </summary>
        [Description("Korean")] ko,

        /// <summary>
        /// 639-1        Kanuri
        /// </summary>
        [Description("Kanuri")] kr,

        /// <summary>
        /// 639-1        Kashmiri
        /// </summary>
        [Description("Kashmiri")] ks,

        /// <summary>
        /// 639-1        Kurdish
        /// </summary>
        [Description("Kurdish")] ku,

        /// <summary>
        /// 639-1        Komi
        /// </summary>
        [Description("Komi")] kv,

        /// <summary>
        /// 639-1        Cornish
        /// </summary>
        [Description("Cornish")] kw,

        /// <summary>
        /// 639-1        Kirghiz,Kyrgyz
        /// </summary>
        [Description("Kirghiz,Kyrgyz")] ky,

        /// <summary>
        /// 639-1        Latin
        /// </summary>
        [Description("Latin")] la,

        /// <summary>
        /// 639-1        Luxembourgish
        /// </summary>
        [Description("Luxembourgish")] lb,

        /// <summary>
        /// 639-2 bla-lg   Ganda
        /// </summary>
        [Description("Ganda")] lg,

        /// <summary>
        /// 639-1        Limburgan
        /// </summary>
        [Description("Limburgan")] li,

        /// <summary>
        /// 639-2 bat-ln   Lingala
        /// </summary>
        [Description("Lingala")] ln,

        /// <summary>
        /// 639-1        Lao
        /// </summary>
        [Description("Lao")] lo,

        /// <summary>
        /// 639-1        Lithuanian
        /// </summary>
        [Description("Lithuanian")] lt,

        /// <summary>
        /// 639-1        Luba-Katanga
        /// </summary>
        [Description("Luba-Katanga")] lu,

        /// <summary>
        /// 639-1        Latvian
        /// </summary>
        [Description("Latvian")] lv,

        /// <summary>
        /// 639-1        Malagasy
        /// </summary>
        [Description("Malagasy")] mg,

        /// <summary>
        /// 639-1        Marshallese
        /// </summary>
        [Description("Marshallese")] mh,

        /// <summary>
        /// 639-1        Maori
        /// </summary>
        [Description("Maori")] mi,

        /// <summary>
        /// 639-1        Macedonian
        /// </summary>
        [Description("Macedonian")] mk,

        /// <summary>
        /// 639-1        Malayalam
        /// </summary>
        [Description("Malayalam")] ml,

        /// <summary>
        /// 639-1        Mongolian
        /// </summary>
        [Description("Mongolian")] mn,

        /// <summary>
        /// 639-1        Marathi
        /// </summary>
        [Description("Marathi")] mr,

        /// <summary>
        /// 639-1        Malay
        /// </summary>
        [Description("Malay")] ms,

        /// <summary>
        /// 639-1        Maltese
        /// </summary>
        [Description("Maltese")] mt,

        /// <summary>
        /// 639-1        Burmese
        /// </summary>
        [Description("Burmese")] my,

        /// <summary>
        /// 639-1        Nauru
        /// </summary>
        [Description("Nauru")] na,

        /// <summary>
        /// 639-1        Bokmål
        /// </summary>
        [Description("Bokmål")] nb,

        /// <summary>
        /// 639-1        Ndebele
        /// </summary>
        [Description("Ndebele")] nd,

        /// <summary>
        /// 639-1        Nepali
        /// </summary>
        [Description("Nepali")] ne,

        /// <summary>
        /// 639-1        Ndonga
        /// </summary>
        [Description("Ndonga")] ng,

        /// <summary>
        /// 639-1        Dutch
        /// </summary>
        [Description("Dutch")] nl,

        /// <summary>
        /// 639-1        NorwegianNynorsk
        /// </summary>
        [Description("NorwegianNynorsk")] nn,

        /// <summary>
        /// 639-1        Norwegian
        /// </summary>
        [Description("Norwegian")] no,

        /// <summary>
        /// 639-1        Ndebele
        /// </summary>
        [Description("Ndebele")] nr,

        /// <summary>
        /// 639-1        Navajo
        /// </summary>
        [Description("Navajo")] nv,

        /// <summary>
        /// 639-1        Chichewa
        /// </summary>
        [Description("Chichewa")] ny,

        /// <summary>
        /// 639-1        Occitan
        /// </summary>
        [Description("Occitan")] oc,

        /// <summary>
        /// 639-1        Ojibwa
        /// </summary>
        [Description("Ojibwa")] oj,

        /// <summary>
        /// 639-1        Oromo
        /// </summary>
        [Description("Oromo")] om,

        /// <summary>
        /// 639-1        Oriya
        /// </summary>
        [Description("Oriya")] or,

        /// <summary>
        /// 639-1        Ossetian
        /// </summary>
        [Description("Ossetian")] os,

        /// <summary>
        /// 639-1        Panjabi,Punjabi
        /// </summary>
        [Description("Panjabi,Punjabi")] pa,

        /// <summary>
        /// 639-1        Pali
        /// </summary>
        [Description("Pali")] pi,

        /// <summary>
        /// 639-1        Polish
        /// </summary>
        [Description("Polish")] pl,

        /// <summary>
        /// 639-1        Pushto,Pashto
        /// </summary>
        [Description("Pushto,Pashto")] ps,

        /// <summary>
        /// 639-1        Portuguese
        /// </summary>
        [Description("Portuguese")] pt,

        /// <summary>
        /// 639-1        Quechua
        /// </summary>
        [Description("Quechua")] qu,

        /// <summary>
        /// 639-1        Romansh
        /// </summary>
        [Description("Romansh")] rm,

        /// <summary>
        /// 639-1        Rundi
        /// </summary>
        [Description("Rundi")] rn,

        /// <summary>
        /// 639-1        Romanian
        /// </summary>
        [Description("Romanian")] ro,

        /// <summary>
        /// 639-1        Russian
        /// </summary>
        [Description("Russian")] ru,

        /// <summary>
        /// 639-1        Kinyarwanda
        /// </summary>
        [Description("Kinyarwanda")] rw,

        /// <summary>
        /// 639-1        Sanskrit
        /// </summary>
        [Description("Sanskrit")] sa,

        /// <summary>
        /// 639-1        Sardinian
        /// </summary>
        [Description("Sardinian")] sc,

        /// <summary>
        /// 639-1        Sindhi
        /// </summary>
        [Description("Sindhi")] sd,

        /// <summary>
        /// 639-1        NorthernSami
        /// </summary>
        [Description("NorthernSami")] se,

        /// <summary>
        /// 639-1        Sango
        /// </summary>
        [Description("Sango")] sg,

        /// <summary>
        /// 639-1        Sinhala,Sinhalese
        /// </summary>
        [Description("Sinhala,Sinhalese")] si,

        /// <summary>
        /// 639-1        Slovak
        /// </summary>
        [Description("Slovak")] sk,

        /// <summary>
        /// 639-1        Slovenian
        /// </summary>
        [Description("Slovenian")] sl,

        /// <summary>
        /// 639-1        Samoan
        /// </summary>
        [Description("Samoan")] sm,

        /// <summary>
        /// 639-1        Shona
        /// </summary>
        [Description("Shona")] sn,

        /// <summary>
        /// 639-1        Somali
        /// </summary>
        [Description("Somali")] so,

        /// <summary>
        /// 639-1        Albanian
        /// </summary>
        [Description("Albanian")] sq,

        /// <summary>
        /// 639-1        Serbian
        /// </summary>
        [Description("Serbian")] sr,

        /// <summary>
        /// 639-1        Swati
        /// </summary>
        [Description("Swati")] ss,

        /// <summary>
        /// 639-1        Sotho,Southern 
        /// </summary>
        [Description("Sotho,Southern")] st,

        /// <summary>
        /// 639-1        Sundanese
        /// </summary>
        [Description("Sundanese")] su,

        /// <summary>
        /// 639-1        Swedish
        /// </summary>
        [Description("Swedish")] sv,

        /// <summary>
        /// 639-1        Swahili
        /// </summary>
        [Description("Swahili")] sw,

        /// <summary>
        /// 639-1        Tamil
        /// </summary>
        [Description("Tamil")] ta,

        /// <summary>
        /// 639-1        Telugu
        /// </summary>
        [Description("Telugu")] te,

        /// <summary>
        /// 639-1        Tajik
        /// </summary>
        [Description("Tajik")] tg,

        /// <summary>
        /// 639-1        Thai
        /// </summary>
        [Description("Thai")] th,

        /// <summary>
        /// 639-1        Tigrinya
        /// </summary>
        [Description("Tigrinya")] ti,

        /// <summary>
        /// 639-1        Turkmen
        /// </summary>
        [Description("Turkmen")] tk,

        /// <summary>
        /// 639-1        Tagalog
        /// </summary>
        [Description("Tagalog")] tl,

        /// <summary>
        /// 639-1        Tswana
        /// </summary>
        [Description("Tswana")] tn,

        /// <summary>
        /// 639-1        Tonga(TongaIslands)
        /// </summary>
        [Description("Tonga(TongaIslands)")] to,

        /// <summary>
        /// 639-1        Turkish
        /// </summary>
        [Description("Turkish")] tr,

        /// <summary>
        /// 639-1        Tsonga
        /// </summary>
        [Description("Tsonga")] ts,

        /// <summary>
        /// 639-1        Tatar
        /// </summary>
        [Description("Tatar")] tt,

        /// <summary>
        /// 639-2 bla-tw    Twi
        /// </summary>
        [Description("Twi")] tw,

        /// <summary>
        /// 639-1        Tahitian
        /// </summary>
        [Description("Tahitian")] ty,

        /// <summary>
        /// 639-1        Uighur,Uyghur
        /// </summary>
        [Description("Uighur,Uyghur")] ug,

        /// <summary>
        /// 639-1        Ukrainian
        /// </summary>
        [Description("Ukrainian")] uk,

        /// <summary>
        /// 639-1        Urdu
        /// </summary>
        [Description("Urdu")] ur,

        /// <summary>
        /// 639-1        Uzbek
        /// </summary>
        [Description("Uzbek")] uz,

        /// <summary>
        /// 639-1        Venda
        /// </summary>
        [Description("Venda")] ve,

        /// <summary>
        /// 639-1        Vietnamese
        /// </summary>
        [Description("Vietnamese")] vi,

        /// <summary>
        /// 639-1        Volapük
        /// </summary>
        [Description("Volapük")] vo,

        /// <summary>
        /// 639-1        Walloon
        /// </summary>
        [Description("Walloon")] wa,

        /// <summary>
        /// 639-1        Wolof
        /// </summary>
        [Description("Wolof")] wo,

        /// <summary>
        /// 639-1        Xhosa
        /// </summary>
        [Description("Xhosa")] xh,

        /// <summary>
        /// 639-1        Yiddish
        /// </summary>
        [Description("Yiddish")] yi,

        /// <summary>
        /// 639-2 bla-yo    Yoruba
        /// </summary>
        [Description("Yoruba")] yo,

        /// <summary>
        /// 639-1        Zhuang,Chuang
        /// </summary>
        [Description("Zhuang,Chuang")] za,

        /// <summary>
        /// 639-1        Chinese
        /// </summary>
        [Description("Chinese")] zh,

        /// <summary>
        /// 639-1        Zulu
        /// </summary>
        [Description("Zulu")] zu
    }
}
