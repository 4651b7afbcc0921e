/*
 * One static dictionary maps text keys to their three translations, and its initializer runs when
 * the class is first used. Keys are plain, case-sensitive strings, some of them the Dutch sentence
 * itself. That is why 'Ja' and 'ja', and 'Nee' and 'nee', appear as separate entries. The keys
 * 'afvaarten_vast' and 'afvaarten_extra' are the ones HotspotsDetail translates for its two ferry
 * buttons.
 */
using System.Collections.Generic;

namespace Zalrania.Data
{
    /// <summary>
    /// The app's texts per key, each array in Language order: Nederlands, Duits, Engels.
    /// </summary>
    public static class Teksten
    {
        /// <summary>
        /// Each array holds three texts in that order, so adding a language means adding a slot to
        /// every array. A key added twice makes the initializer throw as soon as the class is first
        /// touched, taking every text with it. The entry 'bevestiging_bellen' carries a {0}
        /// placeholder that must be filled by formatting. 'probleem_mail_mailto' repeats one
        /// constant in all three slots, and the weer_ keys name the days of the week by a
        /// three-letter suffix.
        /// </summary>
        public static Dictionary<string, string[]> Data = new Dictionary<string, string[]>()
        {
            {"Ja", new [] {"Ja", "Ja", "Yes"}},
            {"Nee", new [] {"Nee", "Nein", "No"}},
            {"Verwijderen", new [] {"Verwijderen", "Löschen", "Delete"}},
            {"Weet u zeker dat u dit item wilt verwijderen?", new [] {"Weet u zeker dat u dit item wilt verwijderen?", "Möchten Sie diesen Eintrag wirklich löschen?", "Are you sure you want to delete this item?"}},
            {"afvaarten_extra", new [] {"Extra afvaarten", "Zusätzliche Abfahrten", "Extra departures"}},
            {"afvaarten_vast", new [] {"Vaste afvaarten", "Feste Abfahrten", "Fixed departures"}},
            {"agenda_geen_items", new [] {"Geen activiteiten in deze maand", "Keine Veranstaltungen in diesem Monat", "No events this month"}},
            {"bevestiging_bellen", new [] {"Wilt u {0} bellen?", "Möchten Sie {0} anrufen?", "Do you want to call {0}?"}},
            {"coupon_bekijk_het_bedrijf", new [] {"Bekijk het bedrijf", "Zum Unternehmen", "View the company"}},
            {"coupon_titel", new [] {"Coupons", "Gutscheine", "Coupons"}},
            {"favorieten_titel", new [] {"Favorieten", "Favoriten", "Favourites"}},
            {"getijden_datum", new [] {"Datum", "Datum", "Date"}},
            {"getijden_info", new [] {"Tijden en waterstanden bij Holwerd", "Zeiten und Wasserstände bei Holwerd", "Times and water levels at Holwerd"}},
            {"getijden_titel", new [] {"Getijden", "Gezeiten", "Tides"}},
            {"getijden_week", new [] {"week", "Woche", "week"}},
            {"hintsinfo_ontwikkelaars", new [] {"Ontwikkelaars", "Entwickler", "Developers"}},
            {"hintsinfo_probleem", new [] {"Probleem melden", "Problem melden", "Report a problem"}},
            {"hintsinfo_tips", new [] {"Tips", "Tipps", "Tips"}},
            {"hintsinfo_titel", new [] {"Hints & info", "Tipps & Info", "Hints & info"}},
            {"hintsinfo_vvvzalrania", new [] {"VVV Zalrania", "VVV Zalrania", "VVV Zalrania"}},
            {"home_agenda", new [] {"Agenda", "Veranstaltungen", "Events"}},
            {"home_telefoonnummer", new [] {"de VVV", "den VVV", "the VVV"}},
            {"ja", new [] {"Ja", "Ja", "Yes"}},
            {"nee", new [] {"Nee", "Nein", "No"}},
            {"probleem_mail_mailto", new [] {Constants.EmailProbleem, Constants.EmailProbleem, Constants.EmailProbleem}},
            {"probleem_mail_titel", new [] {"Probleem met de app", "Problem mit der App", "Problem with the app"}},
            {"tab_coupons", new [] {"Coupons", "Gutscheine", "Coupons"}},
            {"tab_favorieten", new [] {"Favorieten", "Favoriten", "Favourites"}},
            {"tab_hintsinfo", new [] {"Info", "Info", "Info"}},
            {"tab_qrreader", new [] {"QR-code", "QR-Code", "QR code"}},
            {"weer_vandaag", new [] {"Vandaag", "Heute", "Today"}},
            {"weer_Mon", new [] {"Maandag", "Montag", "Monday"}},
            {"weer_Tue", new [] {"Dinsdag", "Dienstag", "Tuesday"}},
            {"weer_Wed", new [] {"Woensdag", "Mittwoch", "Wednesday"}},
            {"weer_Thu", new [] {"Donderdag", "Donnerstag", "Thursday"}},
            {"weer_Fri", new [] {"Vrijdag", "Freitag", "Friday"}},
            {"weer_Sat", new [] {"Zaterdag", "Samstag", "Saturday"}},
            {"weer_Sun", new [] {"Zondag", "Sonntag", "Sunday"}}
        };
    }
}
