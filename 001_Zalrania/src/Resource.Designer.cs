using System;

namespace Zalrania
{
	// This file is auto-generated. Do NOT modify!

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource ()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
		
		public static void UpdateIdValues ()
		{
			global::ZXing.Mobile.Resource.Id.contentFrame = global::Zalrania.Resource.Id.contentFrame;
			global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::Zalrania.Resource.Layout.zxingscanneractivitylayout;
			global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::Zalrania.Resource.Layout.zxingscannerfragmentlayout;
		}
		
		public class Attribute
		{
			public const int buttonSize = 2130771968;
			public const int centered = 2130771978;
			public const int circleCrop = 2130771973;
			public const int clipPadding = 2130771986;
			public const int colorScheme = 2130771969;
			public const int fillColor = 2130771979;
			public const int footerColor = 2130771987;
			public const int footerIndicatorHeight = 2130771990;
			public const int footerIndicatorStyle = 2130771989;
			public const int footerIndicatorUnderlinePadding = 2130771991;
			public const int footerLineHeight = 2130771988;
			public const int footerPadding = 2130771992;
			public const int imageAspectRatio = 2130771972;
			public const int imageAspectRatioAdjust = 2130771971;
			public const int orientation = 2130771981;
			public const int pageColor = 2130771980;
			public const int radius = 2130771982;
			public const int scopeUris = 2130771970;
			public const int selectedBold = 2130771994;
			public const int selectedColor = 2130771993;
			public const int snap = 2130771983;
			public const int strokeColor = 2130771984;
			public const int strokeWidth = 2130771985;
			public const int textColor = 2130771995;
			public const int textSize = 2130771996;
			public const int titlePadding = 2130771997;
			public const int topPadding = 2130771998;
			public const int vpiCirclePageIndicatorStyle = 2130771974;
			public const int vpiTabPageIndicatorStyle = 2130771976;
			public const int vpiTabTextStyle = 2130771977;
			public const int vpiTitlePageIndicatorStyle = 2130771975;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			public const int default_circle_indicator_centered = 2131230722;
			public const int default_circle_indicator_snap = 2131230723;
			public const int default_title_indicator_selected_bold = 2131230724;
			public const int ga_autoActivityTracking = 2131230720;
			public const int ga_reportUncaughtExceptions = 2131230721;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			public const int basedarkblue = 2131034154;
			public const int basegrey = 2131034155;
			public const int basered = 2131034156;
			public const int basewhite = 2131034157;
			public const int black = 2131034123;
			public const int blue = 2131034132;
			public const int blue_pressed = 2131034133;
			public const int common_google_signin_btn_text_dark = 2131034152;
			public const int common_google_signin_btn_text_dark_default = 2131034112;
			public const int common_google_signin_btn_text_dark_disabled = 2131034113;
			public const int common_google_signin_btn_text_dark_focused = 2131034114;
			public const int common_google_signin_btn_text_dark_pressed = 2131034115;
			public const int common_google_signin_btn_text_light = 2131034153;
			public const int common_google_signin_btn_text_light_default = 2131034116;
			public const int common_google_signin_btn_text_light_disabled = 2131034117;
			public const int common_google_signin_btn_text_light_focused = 2131034118;
			public const int common_google_signin_btn_text_light_pressed = 2131034119;
			public const int darkblue = 2131034134;
			public const int darkblue_pressed = 2131034135;
			public const int darkbluetrans = 2131034136;
			public const int default_circle_indicator_fill_color = 2131034146;
			public const int default_circle_indicator_page_color = 2131034147;
			public const int default_circle_indicator_stroke_color = 2131034148;
			public const int default_title_indicator_footer_color = 2131034149;
			public const int default_title_indicator_selected_color = 2131034150;
			public const int default_title_indicator_text_color = 2131034151;
			public const int grey = 2131034124;
			public const int lightblue = 2131034128;
			public const int lightblue_pressed = 2131034129;
			public const int lightgrey = 2131034137;
			public const int mediumblue = 2131034130;
			public const int mediumblue_pressed = 2131034131;
			public const int none = 2131034120;
			public const int red = 2131034125;
			public const int vpi__background_holo_dark = 2131034138;
			public const int vpi__background_holo_light = 2131034139;
			public const int vpi__bright_foreground_disabled_holo_dark = 2131034142;
			public const int vpi__bright_foreground_disabled_holo_light = 2131034143;
			public const int vpi__bright_foreground_holo_dark = 2131034140;
			public const int vpi__bright_foreground_holo_light = 2131034141;
			public const int vpi__bright_foreground_inverse_holo_dark = 2131034144;
			public const int vpi__bright_foreground_inverse_holo_light = 2131034145;
			public const int white = 2131034121;
			public const int white_pressed = 2131034122;
			public const int yellow = 2131034126;
			public const int yellow_pressed = 2131034127;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			public const int default_circle_indicator_radius = 2131296259;
			public const int default_circle_indicator_stroke_width = 2131296260;
			public const int default_title_indicator_clip_padding = 2131296261;
			public const int default_title_indicator_footer_indicator_height = 2131296263;
			public const int default_title_indicator_footer_indicator_underline_padding = 2131296264;
			public const int default_title_indicator_footer_line_height = 2131296262;
			public const int default_title_indicator_footer_padding = 2131296265;
			public const int default_title_indicator_text_size = 2131296266;
			public const int default_title_indicator_title_padding = 2131296267;
			public const int default_title_indicator_top_padding = 2131296268;
			public const int small_button_padding = 2131296258;
			public const int small_button_radius = 2131296256;
			public const int small_button_shadow = 2131296257;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			public const int achtergrond = 2130837504;
			public const int achtergrond_afbeelding = 2130837505;
			public const int achtergrond_favoriet = 2130837506;
			public const int achtergrond_info = 2130837507;
			public const int achtergrond_loader = 2130837508;
			public const int achtergrond_video = 2130837509;
			public const int arrow_down = 2130837510;
			public const int bullet = 2130837511;
			public const int bullet_active = 2130837512;
			public const int bullet_passive = 2130837513;
			public const int common_full_open_on_phone = 2130837514;
			public const int common_google_signin_btn_icon_dark = 2130837515;
			public const int common_google_signin_btn_icon_dark_disabled = 2130837516;
			public const int common_google_signin_btn_icon_dark_focused = 2130837517;
			public const int common_google_signin_btn_icon_dark_normal = 2130837518;
			public const int common_google_signin_btn_icon_dark_pressed = 2130837519;
			public const int common_google_signin_btn_icon_light = 2130837520;
			public const int common_google_signin_btn_icon_light_disabled = 2130837521;
			public const int common_google_signin_btn_icon_light_focused = 2130837522;
			public const int common_google_signin_btn_icon_light_normal = 2130837523;
			public const int common_google_signin_btn_icon_light_pressed = 2130837524;
			public const int common_google_signin_btn_text_dark = 2130837525;
			public const int common_google_signin_btn_text_dark_disabled = 2130837526;
			public const int common_google_signin_btn_text_dark_focused = 2130837527;
			public const int common_google_signin_btn_text_dark_normal = 2130837528;
			public const int common_google_signin_btn_text_dark_pressed = 2130837529;
			public const int common_google_signin_btn_text_light = 2130837530;
			public const int common_google_signin_btn_text_light_disabled = 2130837531;
			public const int common_google_signin_btn_text_light_focused = 2130837532;
			public const int common_google_signin_btn_text_light_normal = 2130837533;
			public const int common_google_signin_btn_text_light_pressed = 2130837534;
			public const int common_ic_googleplayservices = 2130837535;
			public const int divider_tabs = 2130837536;
			public const int favorieten_delete_icoon = 2130837537;
			public const int favorieten_delete_icoon_selector = 2130837538;
			public const int favorieten_video_icoon = 2130837539;
			public const int header_favorieten_close = 2130837540;
			public const int header_favorieten_icoon = 2130837541;
			public const int header_favorieten_open = 2130837542;
			public const int header_locatie_icoon = 2130837543;
			public const int ico_afbeelding = 2130837544;
			public const int ico_afbeelding_actief = 2130837545;
			public const int ico_afbeelding_nietactief = 2130837546;
			public const int ico_favoriet = 2130837547;
			public const int ico_favoriet_actief = 2130837548;
			public const int ico_favoriet_nietactief = 2130837549;
			public const int ico_info = 2130837550;
			public const int ico_info_actief = 2130837551;
			public const int ico_info_nietactief = 2130837552;
			public const int ico_video = 2130837553;
			public const int ico_video_actief = 2130837554;
			public const int ico_video_nietactief = 2130837555;
			public const int Icon = 2130837556;
			public const int image_for_rotation = 2130837557;
			public const int kleur_blue = 2130837558;
			public const int kleur_darkblue = 2130837559;
			public const int kleur_lightblue = 2130837560;
			public const int kleur_mediumblue = 2130837561;
			public const int kleur_transblue = 2130837562;
			public const int kleur_white = 2130837563;
			public const int kleur_yellow = 2130837564;
			public const int Line_dotted = 2130837565;
			public const int loader_indicator = 2130837566;
			public const int logo_zaldenia = 2130837567;
			public const int logo_norvonor = 2130837568;
			public const int map_marker = 2130837569;
			public const int melding_icoon = 2130837570;
			public const int my_progress_indeterminate = 2130837571;
			public const int next_tides = 2130837572;
			public const int pijl_lijst_rechts = 2130837573;
			public const int pijl_maand_links = 2130837574;
			public const int pijl_maand_rechts = 2130837575;
			public const int prev_tides = 2130837576;
			public const int rotation_logo = 2130837577;
			public const int Splash = 2130837578;
			public const int start_agenda_icoon = 2130837579;
			public const int start_bellen_icoon = 2130837580;
			public const int start_eten_icoon = 2130837581;
			public const int start_getijden_icoon = 2130837582;
			public const int start_vervoer_icoon = 2130837583;
			public const int start_weer_icoon = 2130837584;
			public const int start_winkels_icoon = 2130837585;
			public const int start_zien_icoon = 2130837586;
			public const int tabbar_achtergrond = 2130837587;
			public const int tabbar_achtergrond_home = 2130837588;
			public const int tabbar_coupons = 2130837589;
			public const int tabbar_favorieten = 2130837590;
			public const int tabbar_hintsinfo = 2130837591;
			public const int tabbar_home_actief = 2130837592;
			public const int tabbar_home_onactief = 2130837593;
			public const int tabbar_qrreader = 2130837594;
			public const int topbalk_edit_favorieten = 2130837596;
			public const int topbalk_favorieten = 2130837597;
			public const int ZalraniaMapMarker = 2130837595;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			public const int afvaarten_imgselectorLinks = 2131427458;
			public const int afvaarten_imgselectorRechts = 2131427459;
			public const int afvaarten_Selector = 2131427457;
			public const int Btn_Extra_Afvaarten = 2131427439;
			public const int btn_home_agenda = 2131427460;
			public const int btn_home_eten_drinken = 2131427461;
			public const int btn_home_telefoon = 2131427462;
			public const int btn_home_vervoer = 2131427463;
			public const int btn_home_weer = 2131427464;
			public const int btn_home_winkelen = 2131427465;
			public const int btn_home_zien_doen = 2131427466;
			public const int Btn_Vaste_Afvaarten = 2131427438;
			public const int categorie_list_item_text = 2131427467;
			public const int coupon_detail_img = 2131427468;
			public const int coupon_detail_txt_titel = 2131427469;
			public const int coupon_detail_webview = 2131427470;
			public const int emptyElement = 2131427471;
			public const int emptyFavorites = 2131427472;
			public const int events_header = 2131427473;
			public const int events_overview = 2131427474;
			public const int expandableGridView = 2131427475;
			public const int favoritedelete = 2131427476;
			public const int FrmSlideShow = 2131427355;
			public const int getijden_cm = 2131427477;
			public const int getijden_date = 2131427478;
			public const int getijden_info = 2131427479;
			public const int getijden_next = 2131427480;
			public const int getijden_previous = 2131427481;
			public const int getijden_selection = 2131427482;
			public const int getijden_selection_label = 2131427483;
			public const int getijden_textview = 2131427484;
			public const int getijden_time = 2131427485;
			public const int getijden_week = 2131427486;
			public const int Header = 2131427369;
			public const int HeaderButton = 2131427527;
			public const int HeaderTitle = 2131427455;
			public const int Img_Afbeelding_Icoon = 2131427432;
			public const int Img_Agenda = 2131427411;
			public const int Img_Background = 2131427370;
			public const int Img_Bullet1 = 2131427399;
			public const int Img_Bullet2 = 2131427400;
			public const int Img_Bullet3 = 2131427401;
			public const int Img_Bullet4 = 2131427402;
			public const int Img_Bullet5 = 2131427403;
			public const int Img_Delete = 2131427353;
			public const int Img_EtenDrinken = 2131427408;
			public const int Img_Favoriet = 2131427343;
			public const int Img_Favoriet_Icoon = 2131427435;
			public const int img_home_item = 2131427491;
			public const int img_home_weer = 2131427492;
			public const int Img_Info_Icoon = 2131427430;
			public const int Img_Locatie = 2131427345;
			public const int Img_Pijl = 2131427351;
			public const int Img_PijlLinks = 2131427365;
			public const int Img_PijlRechts = 2131427367;
			public const int Img_SlideShow = 2131427356;
			public const int Img_Top_Afbeelding = 2131427376;
			public const int Img_Vervoer = 2131427417;
			public const int Img_Video_Icoon = 2131427434;
			public const int Img_Weer = 2131427394;
			public const int Img_Winkels = 2131427414;
			public const int Img_ZienDoen = 2131427405;
			public const int imgDelete = 2131427487;
			public const int imgLocatie = 2131427488;
			public const int imgVolgendeMaand = 2131427489;
			public const int imgVorigeMaand = 2131427490;
			public const int info_detail_webview = 2131427493;
			public const int lbl_eten_drinken = 2131427494;
			public const int lbl_getijden = 2131427495;
			public const int lbl_home_agenda = 2131427496;
			public const int lbl_home_agenda_slider_titel = 2131427497;
			public const int lbl_home_agenda_title = 2131427498;
			public const int lbl_home_alert = 2131427499;
			public const int lbl_home_alert_sub = 2131427500;
			public const int lbl_home_weer_max = 2131427501;
			public const int lbl_home_weer_min = 2131427502;
			public const int lbl_vervoer = 2131427503;
			public const int lbl_winkelen = 2131427504;
			public const int lbl_zien_doen = 2131427505;
			public const int Lin_Afbeelding = 2131427431;
			public const int Lin_AfvaartSelector = 2131427371;
			public const int Lin_Afvaarten_Buttons = 2131427437;
			public const int Lin_Agenda = 2131427410;
			public const int Lin_Bevestig = 2131427378;
			public const int Lin_Containter = 2131427390;
			public const int Lin_Content = 2131427436;
			public const int Lin_ContentAfbeeldingen = 2131427440;
			public const int Lin_ContentVideos = 2131427441;
			public const int Lin_EtenDrinken = 2131427407;
			public const int Lin_Favoriet = 2131427342;
			public const int Lin_Getijden = 2131427424;
			public const int lin_getijden = 2131427506;
			public const int Lin_Info = 2131427429;
			public const int Lin_Locatie = 2131427344;
			public const int Lin_MaandSelector = 2131427364;
			public const int Lin_SlideShow = 2131427398;
			public const int Lin_Telefoon = 2131427391;
			public const int Lin_Top_Afbeelding = 2131427428;
			public const int Lin_Vervoer = 2131427416;
			public const int Lin_Video = 2131427433;
			public const int Lin_Weer = 2131427393;
			public const int Lin_Winkels = 2131427413;
			public const int Lin_ZienDoen = 2131427404;
			public const int LinLocatie = 2131427456;
			public const int List_Agenda = 2131427374;
			public const int List_Coupoons = 2131427375;
			public const int List_Favorieten = 2131427380;
			public const int List_info = 2131427443;
			public const int listView1 = 2131427507;
			public const int lstAgenda = 2131427508;
			public const int lstFavorieten = 2131427509;
			public const int lstMenuInfo = 2131427510;
			public const int lstoverzichtHotspotsNavigationitems = 2131427511;
			public const int mapZalrania = 2131427512;
			public const int media_img = 2131427513;
			public const int media_list_item_img = 2131427514;
			public const int Rel_Alert = 2131427419;
			public const int rel_home_alert = 2131427515;
			public const int root = 2131427516;
			public const int splash_progress = 2131427517;
			public const int splash_track = 2131427518;
			public const int Txt_Agenda = 2131427412;
			public const int Txt_AgendaDatum = 2131427357;
			public const int Txt_AgendaInfo = 2131427358;
			public const int Txt_AlertSubtitel = 2131427421;
			public const int Txt_AlertTitel = 2131427420;
			public const int Txt_Bevestig = 2131427379;
			public const int Txt_Datum = 2131427350;
			public const int Txt_EtenDrinken = 2131427409;
			public const int Txt_Evenement = 2131427349;
			public const int Txt_Getijden = 2131427425;
			public const int Txt_Header = 2131427341;
			public const int txt_kaart_titel = 2131427523;
			public const int Txt_Max_Temperatuur = 2131427422;
			public const int Txt_Melding = 2131427363;
			public const int Txt_Min_Temperatuur = 2131427423;
			public const int Txt_Neerslag = 2131427396;
			public const int Txt_Selector = 2131427366;
			public const int Txt_Telefoon = 2131427392;
			public const int Txt_Temperatuur = 2131427395;
			public const int Txt_Titel = 2131427354;
			public const int Txt_Vervoer = 2131427418;
			public const int Txt_VoucherTitel = 2131427377;
			public const int Txt_Waarde = 2131427352;
			public const int Txt_Wind = 2131427397;
			public const int Txt_Winkels = 2131427415;
			public const int Txt_ZienDoen = 2131427406;
			public const int txtBedrijf = 2131427519;
			public const int txtDateTime = 2131427520;
			public const int txtDatum = 2131427521;
			public const int txtStartPagina = 2131427522;
			public const int view_pager = 2131427524;
			public const int view_pager_indicator = 2131427525;
			public const int Web_Content = 2131427372;
			public const int Web_Info = 2131427444;
			public const int Web_Weer = 2131427447;
			public const int adjust_height = 2131427334;
			public const int adjust_width = 2131427335;
			public const int auto = 2131427331;
			public const int centimeters = 2131427348;
			public const int contentFrame = 2131427454;
			public const int dark = 2131427332;
			public const int date = 2131427346;
			public const int dropDown = 2131427384;
			public const int dropDownDateText = 2131427383;
			public const int dropDownInfoText = 2131427387;
			public const int dropDownText = 2131427385;
			public const int empty = 2131427373;
			public const int gridItems = 2131427362;
			public const int horizontal = 2131427337;
			public const int icon = 2131427452;
			public const int icon_only = 2131427328;
			public const int imgMedia = 2131427446;
			public const int imgThumb = 2131427360;
			public const int indicator = 2131427427;
			public const int leftButton = 2131427382;
			public const int light = 2131427333;
			public const int linThumb = 2131427359;
			public const int linmap = 2131427445;
			public const int list = 2131427388;
			public const int listview = 2131427448;
			public const int loader = 2131427389;
			public const int lstOverzicht = 2131427442;
			public const int none = 2131427336;
			public const int page_viewer = 2131427426;
			public const int progress = 2131427451;
			public const int rightButton = 2131427386;
			public const int rootView = 2131427368;
			public const int selectionHeader = 2131427381;
			public const int splash = 2131427449;
			public const int standard = 2131427329;
			public const int time = 2131427347;
			public const int title = 2131427453;
			public const int track = 2131427450;
			public const int triangle = 2131427339;
			public const int txtThumb = 2131427361;
			public const int underline = 2131427340;
			public const int vertical = 2131427338;
			public const int webViewWeer = 2131427526;
			public const int wide = 2131427330;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			public const int default_circle_indicator_orientation = 2131165185;
			public const int default_title_indicator_footer_indicator_style = 2131165186;
			public const int google_play_services_version = 2131165184;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			public const int Afvaarten = 2130903078;
			public const int agenda = 2130903093;
			public const int AgendaDetail = 2130903079;
			public const int AgendaListItem = 2130903080;
			public const int Basis = 2130903040;
			public const int BasisFavorieten = 2130903041;
			public const int BasisLocatie = 2130903042;
			public const int CategorieListItem = 2130903081;
			public const int CouponsDetail = 2130903082;
			public const int Events = 2130903083;
			public const int favorieten = 2130903094;
			public const int GetijdenCell = 2130903084;
			public const int GetijdenItem = 2130903043;
			public const int GetijdenPicker = 2130903085;
			public const int GetijdenPickerCell = 2130903086;
			public const int home = 2130903095;
			public const int home_agenda_item = 2130903096;
			public const int hotspot_navigationitems = 2130903097;
			public const int HotspotsListItem = 2130903087;
			public const int info = 2130903098;
			public const int InfoDetail = 2130903088;
			public const int ItemAgenda = 2130903044;
			public const int ItemCoupon = 2130903045;
			public const int ItemFavorieten = 2130903046;
			public const int ItemHomeAgendaItem = 2130903047;
			public const int ItemHotspot = 2130903048;
			public const int ItemInfo = 2130903049;
			public const int ItemMedia = 2130903050;
			public const int ItemMediaList = 2130903051;
			public const int ItemMelding = 2130903052;
			public const int ItemSelector = 2130903053;
			public const int Kaart = 2130903089;
			public const int LayoutAfvaarten = 2130903054;
			public const int LayoutAgenda = 2130903055;
			public const int LayoutCoupon = 2130903056;
			public const int LayoutCouponDetail = 2130903057;
			public const int LayoutFavorieten = 2130903058;
			public const int LayoutGetijden = 2130903059;
			public const int LayoutHome = 2130903060;
			public const int LayoutHomeSlider = 2130903061;
			public const int LayoutHotspotDetail = 2130903062;
			public const int LayoutHotspotOverzicht = 2130903063;
			public const int LayoutInfo = 2130903064;
			public const int LayoutInfoDetail = 2130903065;
			public const int LayoutKaart = 2130903066;
			public const int LayoutMediaImage = 2130903067;
			public const int LayoutTab = 2130903068;
			public const int LayoutWeer = 2130903069;
			public const int MediaImage = 2130903090;
			public const int MediaListItem = 2130903091;
			public const int MenuListItem = 2130903092;
			public const int progress_dialog = 2130903070;
			public const int SelectListView = 2130903071;
			public const int Splash = 2130903072;
			public const int super_grid = 2130903099;
			public const int tab_indicator = 2130903073;
			public const int tab_indicator_home = 2130903074;
			public const int WeekItem = 2130903075;
			public const int weer = 2130903100;
			public const int zxingscanneractivitylayout = 2130903076;
			public const int zxingscannerfragmentlayout = 2130903077;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			public const int gtm_analytics = 2130968576;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			public const int app_name = 2131099670;
			public const int common_google_play_services_enable_button = 2131099648;
			public const int common_google_play_services_enable_text = 2131099649;
			public const int common_google_play_services_enable_title = 2131099650;
			public const int common_google_play_services_install_button = 2131099651;
			public const int common_google_play_services_install_text_phone = 2131099652;
			public const int common_google_play_services_install_text_tablet = 2131099653;
			public const int common_google_play_services_install_title = 2131099654;
			public const int common_google_play_services_notification_ticker = 2131099655;
			public const int common_google_play_services_unknown_issue = 2131099667;
			public const int common_google_play_services_unsupported_text = 2131099656;
			public const int common_google_play_services_unsupported_title = 2131099657;
			public const int common_google_play_services_update_button = 2131099658;
			public const int common_google_play_services_update_text = 2131099659;
			public const int common_google_play_services_update_title = 2131099660;
			public const int common_google_play_services_updating_text = 2131099661;
			public const int common_google_play_services_updating_title = 2131099662;
			public const int common_google_play_services_wear_update_text = 2131099663;
			public const int common_open_on_phone = 2131099664;
			public const int common_signin_button_text = 2131099665;
			public const int common_signin_button_text_long = 2131099666;
			public const int ga_trackingId = 2131099668;
			public const int hello = 2131099669;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private String()
			{
			}
		}

		public class Style
		{
			public const int Lin_ListHeight = 2131361796;
			public const int Lin_ListHeightLarge = 2131361797;
			public const int Lin_Margin = 2131361795;
			public const int Lin_MarginList = 2131361794;
			public const int Lin_Padding = 2131361793;
			public const int MyListView = 2131361798;
			public const int Theme_PageIndicatorDefaults = 2131361799;
			public const int Theme_Splash = 2131361792;
			public const int Widget = 2131361800;
			public const int Widget_CirclePageIndicator = 2131361801;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			public static int[] CirclePageIndicator = new int[] {
				2130771978,
				2130771979,
				2130771980,
				2130771981,
				2130771982,
				2130771983,
				2130771984,
				2130771985};
			
			public static int[] LoadingImageView = new int[] {
				2130771971,
				2130771972,
				2130771973};
			
			public static int[] SignInButton = new int[] {
				2130771968,
				2130771969,
				2130771970};
			
			public static int[] TitlePageIndicator = new int[] {
				2130771986,
				2130771987,
				2130771988,
				2130771989,
				2130771990,
				2130771991,
				2130771992,
				2130771993,
				2130771994,
				2130771995,
				2130771996,
				2130771997,
				2130771998};
			
			public static int[] ViewPagerIndicator = new int[] {
				2130771974,
				2130771975,
				2130771976,
				2130771977};
			
			public const int CirclePageIndicator_centered = 0;
			public const int CirclePageIndicator_fillColor = 1;
			public const int CirclePageIndicator_orientation = 3;
			public const int CirclePageIndicator_pageColor = 2;
			public const int CirclePageIndicator_radius = 4;
			public const int CirclePageIndicator_snap = 5;
			public const int CirclePageIndicator_strokeColor = 6;
			public const int CirclePageIndicator_strokeWidth = 7;
			public const int LoadingImageView_circleCrop = 2;
			public const int LoadingImageView_imageAspectRatio = 1;
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			public const int SignInButton_buttonSize = 0;
			public const int SignInButton_colorScheme = 1;
			public const int SignInButton_scopeUris = 2;
			public const int TitlePageIndicator_clipPadding = 0;
			public const int TitlePageIndicator_footerColor = 1;
			public const int TitlePageIndicator_footerIndicatorHeight = 4;
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
			public const int TitlePageIndicator_footerLineHeight = 2;
			public const int TitlePageIndicator_footerPadding = 6;
			public const int TitlePageIndicator_selectedBold = 8;
			public const int TitlePageIndicator_selectedColor = 7;
			public const int TitlePageIndicator_textColor = 9;
			public const int TitlePageIndicator_textSize = 10;
			public const int TitlePageIndicator_titlePadding = 11;
			public const int TitlePageIndicator_topPadding = 12;
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}
			
			private Styleable()
			{
			}
		}
	}
}
