// Resource ids of the app in the generated-designer form of Xamarin.Android (classic
// Resource.designer.cs: const int fields), kept by hand for this build. One constant per
// layout, menu, string, style, colour, drawable, mipmap and view/menu-item id under
// Resources/; the stand-in host maps @+id/name and the layout file names to these fields by
// reflection. The class is in the global namespace so that both MIRINOR.Droid.* and
// Academy.Droid (DatePickerFrag) reach it as Resource.

#pragma warning disable 1591

public partial class Resource
{
    public partial class Color
    {
        // aapt resource value: 0x7F050000
        public const int colorAccent = 0x7F050000;

        // aapt resource value: 0x7F050001
        public const int colorPrimary = 0x7F050001;

        // aapt resource value: 0x7F050002
        public const int colorPrimaryDark = 0x7F050002;

        private Color()
        {
        }
    }

    public partial class Drawable
    {
        // aapt resource value: 0x7F070000
        public const int btn_active_bg = 0x7F070000;

        // aapt resource value: 0x7F070001
        public const int btn_deactive_bg = 0x7F070001;

        // aapt resource value: 0x7F070002
        public const int btn_disabled = 0x7F070002;

        // aapt resource value: 0x7F070003
        public const int button_blue = 0x7F070003;

        // aapt resource value: 0x7F070004
        public const int button_grey = 0x7F070004;

        // aapt resource value: 0x7F070005
        public const int button_rounded_bordered_grey = 0x7F070005;

        // aapt resource value: 0x7F070006
        public const int button_rounded_bordered_orange = 0x7F070006;

        // aapt resource value: 0x7F070007
        public const int buttonrounded = 0x7F070007;

        // aapt resource value: 0x7F070008
        public const int map_deactivated = 0x7F070008;

        // aapt resource value: 0x7F070009
        public const int map_normal = 0x7F070009;

        // aapt resource value: 0x7F07000A
        public const int mirinor_icon = 0x7F07000A;

        // aapt resource value: 0x7F07000B
        public const int newupdates = 0x7F07000B;

        // aapt resource value: 0x7F07000C
        public const int onboarding_m1 = 0x7F07000C;

        // aapt resource value: 0x7F07000D
        public const int onboarding_m1_selected = 0x7F07000D;

        // aapt resource value: 0x7F07000E
        public const int onboarding_singtel = 0x7F07000E;

        // aapt resource value: 0x7F07000F
        public const int onboarding_singtel_selected = 0x7F07000F;

        // aapt resource value: 0x7F070010
        public const int onboarding_starhub = 0x7F070010;

        // aapt resource value: 0x7F070011
        public const int onboarding_starhub_selected = 0x7F070011;

        // aapt resource value: 0x7F070012
        public const int op_m1_small_grey = 0x7F070012;

        // aapt resource value: 0x7F070013
        public const int op_m1_small_white = 0x7F070013;

        // aapt resource value: 0x7F070014
        public const int op_singtel_small_grey = 0x7F070014;

        // aapt resource value: 0x7F070015
        public const int op_singtel_small_white = 0x7F070015;

        // aapt resource value: 0x7F070016
        public const int op_starhub_small_grey = 0x7F070016;

        // aapt resource value: 0x7F070017
        public const int op_starhub_small_white = 0x7F070017;

        // aapt resource value: 0x7F070018
        public const int operator_m1 = 0x7F070018;

        // aapt resource value: 0x7F070019
        public const int operator_singtel = 0x7F070019;

        // aapt resource value: 0x7F07001A
        public const int operator_starhub = 0x7F07001A;

        // aapt resource value: 0x7F07001B
        public const int small_green_round_rect = 0x7F07001B;

        // aapt resource value: 0x7F07001C
        public const int small_green_round_rect_opaque = 0x7F07001C;

        private Drawable()
        {
        }
    }

    public partial class Id
    {
        // aapt resource value: 0x7F080000
        public const int acceptbtn = 0x7F080000;

        // aapt resource value: 0x7F080001
        public const int agree = 0x7F080001;

        // aapt resource value: 0x7F080002
        public const int answertxt = 0x7F080002;

        // aapt resource value: 0x7F080003
        public const int appid = 0x7F080003;

        // aapt resource value: 0x7F080004
        public const int applicationId = 0x7F080004;

        // aapt resource value: 0x7F080005
        public const int back = 0x7F080005;

        // aapt resource value: 0x7F080006
        public const int backBtn = 0x7F080006;

        // aapt resource value: 0x7F080007
        public const int backHeading = 0x7F080007;

        // aapt resource value: 0x7F080008
        public const int body = 0x7F080008;

        // aapt resource value: 0x7F080009
        public const int bottom_navigation = 0x7F080009;

        // aapt resource value: 0x7F08000A
        public const int bottomLabel = 0x7F08000A;

        // aapt resource value: 0x7F08000B
        public const int btn_cancel = 0x7F08000B;

        // aapt resource value: 0x7F08000C
        public const int btn_close_update = 0x7F08000C;

        // aapt resource value: 0x7F08000D
        public const int btn_reRun = 0x7F08000D;

        // aapt resource value: 0x7F08000E
        public const int btn_set = 0x7F08000E;

        // aapt resource value: 0x7F08000F
        public const int btn_submit = 0x7F08000F;

        // aapt resource value: 0x7F080010
        public const int btn_update = 0x7F080010;

        // aapt resource value: 0x7F080011
        public const int btnCancel = 0x7F080011;

        // aapt resource value: 0x7F080012
        public const int btnCurrentLoc = 0x7F080012;

        // aapt resource value: 0x7F080013
        public const int btnInspectSubs = 0x7F080013;

        // aapt resource value: 0x7F080014
        public const int btnlayout = 0x7F080014;

        // aapt resource value: 0x7F080015
        public const int btnList = 0x7F080015;

        // aapt resource value: 0x7F080016
        public const int btnNext = 0x7F080016;

        // aapt resource value: 0x7F080017
        public const int btnretry = 0x7F080017;

        // aapt resource value: 0x7F080018
        public const int calendar_image = 0x7F080018;

        // aapt resource value: 0x7F080019
        public const int callhomeWeb = 0x7F080019;

        // aapt resource value: 0x7F08001A
        public const int cancel = 0x7F08001A;

        // aapt resource value: 0x7F08001B
        public const int cancelBtn = 0x7F08001B;

        // aapt resource value: 0x7F08001C
        public const int chkterms = 0x7F08001C;

        // aapt resource value: 0x7F08001D
        public const int cmobileError = 0x7F08001D;

        // aapt resource value: 0x7F08001E
        public const int cmobileLbl = 0x7F08001E;

        // aapt resource value: 0x7F08001F
        public const int cmobiletxt = 0x7F08001F;

        // aapt resource value: 0x7F080020
        public const int configDetailText = 0x7F080020;

        // aapt resource value: 0x7F080021
        public const int configErrorText = 0x7F080021;

        // aapt resource value: 0x7F080022
        public const int configNextBtn = 0x7F080022;

        // aapt resource value: 0x7F080023
        public const int configProceedBtn = 0x7F080023;

        // aapt resource value: 0x7F080024
        public const int configRetryBtn = 0x7F080024;

        // aapt resource value: 0x7F080025
        public const int configSpinner = 0x7F080025;

        // aapt resource value: 0x7F080026
        public const int configuredateTxt = 0x7F080026;

        // aapt resource value: 0x7F080027
        public const int configurelabel = 0x7F080027;

        // aapt resource value: 0x7F080028
        public const int configureservicetxt = 0x7F080028;

        // aapt resource value: 0x7F080029
        public const int confirmMobPickerText = 0x7F080029;

        // aapt resource value: 0x7F08002A
        public const int connectloctxt = 0x7F08002A;

        // aapt resource value: 0x7F08002B
        public const int connecttxt = 0x7F08002B;

        // aapt resource value: 0x7F08002C
        public const int contact_contact = 0x7F08002C;

        // aapt resource value: 0x7F08002D
        public const int contact_email = 0x7F08002D;

        // aapt resource value: 0x7F08002E
        public const int contact_image = 0x7F08002E;

        // aapt resource value: 0x7F08002F
        public const int contact_name = 0x7F08002F;

        // aapt resource value: 0x7F080030
        public const int contact_website = 0x7F080030;

        // aapt resource value: 0x7F080031
        public const int content_area = 0x7F080031;

        // aapt resource value: 0x7F080032
        public const int diagnosticList = 0x7F080032;

        // aapt resource value: 0x7F080033
        public const int diagnostics_back = 0x7F080033;

        // aapt resource value: 0x7F080034
        public const int dobError = 0x7F080034;

        // aapt resource value: 0x7F080035
        public const int dobLbl = 0x7F080035;

        // aapt resource value: 0x7F080036
        public const int dobTxt1 = 0x7F080036;

        // aapt resource value: 0x7F080037
        public const int dobTxt2 = 0x7F080037;

        // aapt resource value: 0x7F080038
        public const int dobTxt3 = 0x7F080038;

        // aapt resource value: 0x7F080039
        public const int done_btn = 0x7F080039;

        // aapt resource value: 0x7F08003A
        public const int fragmentContainer = 0x7F08003A;

        // aapt resource value: 0x7F08003B
        public const int h_locationHotspotEmpty = 0x7F08003B;

        // aapt resource value: 0x7F08003C
        public const int heading_txt = 0x7F08003C;

        // aapt resource value: 0x7F08003D
        public const int home_frame = 0x7F08003D;

        // aapt resource value: 0x7F08003E
        public const int hotspot_lookup_address = 0x7F08003E;

        // aapt resource value: 0x7F08003F
        public const int hotspot_lookup_distance = 0x7F08003F;

        // aapt resource value: 0x7F080040
        public const int hotspot_lookup_logo = 0x7F080040;

        // aapt resource value: 0x7F080041
        public const int hotspot_lookup_operator = 0x7F080041;

        // aapt resource value: 0x7F080042
        public const int hotspot_lookup_type = 0x7F080042;

        // aapt resource value: 0x7F080043
        public const int hotspotRecycler = 0x7F080043;

        // aapt resource value: 0x7F080044
        public const int imgterms = 0x7F080044;

        // aapt resource value: 0x7F080045
        public const int info_nextbtn = 0x7F080045;

        // aapt resource value: 0x7F080046
        public const int instructionText1 = 0x7F080046;

        // aapt resource value: 0x7F080047
        public const int instructionText2 = 0x7F080047;

        // aapt resource value: 0x7F080048
        public const int instructionText3 = 0x7F080048;

        // aapt resource value: 0x7F080049
        public const int jelly_toggle_button = 0x7F080049;

        // aapt resource value: 0x7F08004A
        public const int laptopList = 0x7F08004A;

        // aapt resource value: 0x7F08004B
        public const int layout_picker = 0x7F08004B;

        // aapt resource value: 0x7F08004C
        public const int layoutdetails = 0x7F08004C;

        // aapt resource value: 0x7F08004D
        public const int layoutlist = 0x7F08004D;

        // aapt resource value: 0x7F08004E
        public const int list_item_Status_image = 0x7F08004E;

        // aapt resource value: 0x7F08004F
        public const int list_item_text = 0x7F08004F;

        // aapt resource value: 0x7F080050
        public const int list_item_thumbnail = 0x7F080050;

        // aapt resource value: 0x7F0800A6
        public const int m1btn = 0x7F0800A6;

        // aapt resource value: 0x7F080051
        public const int m_hotspotSearch = 0x7F080051;

        // aapt resource value: 0x7F080052
        public const int mainviewContainer = 0x7F080052;

        // aapt resource value: 0x7F080053
        public const int mapImage = 0x7F080053;

        // aapt resource value: 0x7F080054
        public const int mobileError = 0x7F080054;

        // aapt resource value: 0x7F080055
        public const int mobileLbl = 0x7F080055;

        // aapt resource value: 0x7F080056
        public const int mobiletxt = 0x7F080056;

        // aapt resource value: 0x7F080057
        public const int mobPickerText = 0x7F080057;

        // aapt resource value: 0x7F080058
        public const int myWebView = 0x7F080058;

        // aapt resource value: 0x7F080059
        public const int n_empty = 0x7F080059;

        // aapt resource value: 0x7F08005A
        public const int nav_appidtitle = 0x7F08005A;

        // aapt resource value: 0x7F08005B
        public const int nav_configphone = 0x7F08005B;

        // aapt resource value: 0x7F08005C
        public const int nav_header_configdate = 0x7F08005C;

        // aapt resource value: 0x7F08005D
        public const int nav_header_configused = 0x7F08005D;

        // aapt resource value: 0x7F08005E
        public const int nav_header_unconfig = 0x7F08005E;

        // aapt resource value: 0x7F08005F
        public const int nav_header_wifi = 0x7F08005F;

        // aapt resource value: 0x7F080060
        public const int nav_header_wifiloc = 0x7F080060;

        // aapt resource value: 0x7F080061
        public const int nav_howitworks = 0x7F080061;

        // aapt resource value: 0x7F080062
        public const int nav_news = 0x7F080062;

        // aapt resource value: 0x7F080063
        public const int nav_settings = 0x7F080063;

        // aapt resource value: 0x7F080064
        public const int nav_survey = 0x7F080064;

        // aapt resource value: 0x7F080065
        public const int nav_wifearnupdates = 0x7F080065;

        // aapt resource value: 0x7F080066
        public const int navigation_map = 0x7F080066;

        // aapt resource value: 0x7F080067
        public const int navigation_more = 0x7F080067;

        // aapt resource value: 0x7F080068
        public const int navigation_news = 0x7F080068;

        // aapt resource value: 0x7F080069
        public const int navigation_speedtest = 0x7F080069;

        // aapt resource value: 0x7F08006A
        public const int newCorner = 0x7F08006A;

        // aapt resource value: 0x7F08009E
        public const int news_date = 0x7F08009E;

        // aapt resource value: 0x7F08009F
        public const int news_image = 0x7F08009F;

        // aapt resource value: 0x7F0800A0
        public const int news_newmark = 0x7F0800A0;

        // aapt resource value: 0x7F0800A1
        public const int news_title = 0x7F0800A1;

        // aapt resource value: 0x7F08006B
        public const int newsDetailBack = 0x7F08006B;

        // aapt resource value: 0x7F08006C
        public const int newsDetailDate = 0x7F08006C;

        // aapt resource value: 0x7F08006D
        public const int newsDetailDesc = 0x7F08006D;

        // aapt resource value: 0x7F08006E
        public const int newsDetailImage = 0x7F08006E;

        // aapt resource value: 0x7F08006F
        public const int newsDetailTitle = 0x7F08006F;

        // aapt resource value: 0x7F080070
        public const int newsList = 0x7F080070;

        // aapt resource value: 0x7F080071
        public const int newsListDate = 0x7F080071;

        // aapt resource value: 0x7F080072
        public const int newsListImage = 0x7F080072;

        // aapt resource value: 0x7F080073
        public const int newsListTitle = 0x7F080073;

        // aapt resource value: 0x7F080074
        public const int newsTopLayout = 0x7F080074;

        // aapt resource value: 0x7F080075
        public const int nextBtn = 0x7F080075;

        // aapt resource value: 0x7F080076
        public const int nonetwork = 0x7F080076;

        // aapt resource value: 0x7F0800A4
        public const int nricError = 0x7F0800A4;

        // aapt resource value: 0x7F080077
        public const int nricLbl = 0x7F080077;

        // aapt resource value: 0x7F0800A5
        public const int nrictxt = 0x7F0800A5;

        // aapt resource value: 0x7F080078
        public const int number_picker = 0x7F080078;

        // aapt resource value: 0x7F080079
        public const int nvView = 0x7F080079;

        // aapt resource value: 0x7F0800A2
        public const int operator_logo = 0x7F0800A2;

        // aapt resource value: 0x7F0800A3
        public const int operator_name = 0x7F0800A3;

        // aapt resource value: 0x7F08007A
        public const int otpview = 0x7F08007A;

        // aapt resource value: 0x7F08007B
        public const int popupImage = 0x7F08007B;

        // aapt resource value: 0x7F08007C
        public const int providerRecycler = 0x7F08007C;

        // aapt resource value: 0x7F08007D
        public const int questiontxt = 0x7F08007D;

        // aapt resource value: 0x7F08007E
        public const int recyclerView = 0x7F08007E;

        // aapt resource value: 0x7F08007F
        public const int search_view = 0x7F08007F;

        // aapt resource value: 0x7F080080
        public const int setup_description = 0x7F080080;

        // aapt resource value: 0x7F080081
        public const int setup_layout = 0x7F080081;

        // aapt resource value: 0x7F080082
        public const int setup_proceedbtn = 0x7F080082;

        // aapt resource value: 0x7F080083
        public const int setup_section_listview = 0x7F080083;

        // aapt resource value: 0x7F080084
        public const int setupotp_btnCancel = 0x7F080084;

        // aapt resource value: 0x7F080085
        public const int setupotp_btnNext = 0x7F080085;

        // aapt resource value: 0x7F080086
        public const int setupotp_resendbtn = 0x7F080086;

        // aapt resource value: 0x7F080087
        public const int setupotp_resendbtntwo = 0x7F080087;

        // aapt resource value: 0x7F080088
        public const int setupotp_timerCount = 0x7F080088;

        // aapt resource value: 0x7F080089
        public const int simpleExpandableListText = 0x7F080089;

        // aapt resource value: 0x7F0800A7
        public const int singtelbtn = 0x7F0800A7;

        // aapt resource value: 0x7F08008A
        public const int siteFragment = 0x7F08008A;

        // aapt resource value: 0x7F08008B
        public const int skipUpdate_button = 0x7F08008B;

        // aapt resource value: 0x7F08008C
        public const int speedtestlayout = 0x7F08008C;

        // aapt resource value: 0x7F08008D
        public const int SplashParentLayout = 0x7F08008D;

        // aapt resource value: 0x7F0800A8
        public const int starhubbtn = 0x7F0800A8;

        // aapt resource value: 0x7F08008E
        public const int terms_webview = 0x7F08008E;

        // aapt resource value: 0x7F08008F
        public const int termsPanel = 0x7F08008F;

        // aapt resource value: 0x7F080090
        public const int termspanel = 0x7F080090;

        // aapt resource value: 0x7F080091
        public const int textView1 = 0x7F080091;

        // aapt resource value: 0x7F080092
        public const int toctxt = 0x7F080092;

        // aapt resource value: 0x7F080093
        public const int tvappid = 0x7F080093;

        // aapt resource value: 0x7F080094
        public const int tvBadgeCounter = 0x7F080094;

        // aapt resource value: 0x7F080095
        public const int tvloading = 0x7F080095;

        // aapt resource value: 0x7F080096
        public const int update_available_last_update_txt = 0x7F080096;

        // aapt resource value: 0x7F080097
        public const int update_available_text = 0x7F080097;

        // aapt resource value: 0x7F080098
        public const int update_available_updateBtn = 0x7F080098;

        // aapt resource value: 0x7F080099
        public const int updateUpdate_button = 0x7F080099;

        // aapt resource value: 0x7F08009A
        public const int version = 0x7F08009A;

        // aapt resource value: 0x7F08009B
        public const int versionTxt = 0x7F08009B;

        // aapt resource value: 0x7F08009C
        public const int webv = 0x7F08009C;

        // aapt resource value: 0x7F08009D
        public const int webview = 0x7F08009D;

        private Id()
        {
        }
    }

    public partial class Layout
    {
        // aapt resource value: 0x7F0B0000
        public const int activity_main = 0x7F0B0000;

        // aapt resource value: 0x7F0B0001
        public const int badge_bottom_navigation = 0x7F0B0001;

        // aapt resource value: 0x7F0B0002
        public const int CallHomeLayout = 0x7F0B0002;

        // aapt resource value: 0x7F0B0003
        public const int country_code_picker = 0x7F0B0003;

        // aapt resource value: 0x7F0B0004
        public const int ForceUpdate = 0x7F0B0004;

        // aapt resource value: 0x7F0B0005
        public const int Frag_ContactUs = 0x7F0B0005;

        // aapt resource value: 0x7F0B0006
        public const int frag_content_update_screen = 0x7F0B0006;

        // aapt resource value: 0x7F0B0007
        public const int frag_speedtest = 0x7F0B0007;

        // aapt resource value: 0x7F0B0008
        public const int frag_terms = 0x7F0B0008;

        // aapt resource value: 0x7F0B0009
        public const int FragDiagnostics = 0x7F0B0009;

        // aapt resource value: 0x7F0B000A
        public const int FragFaq = 0x7F0B000A;

        // aapt resource value: 0x7F0B000B
        public const int fragment_setup_provider = 0x7F0B000B;

        // aapt resource value: 0x7F0B000C
        public const int hotspot_layout = 0x7F0B000C;

        // aapt resource value: 0x7F0B000D
        public const int hotspot_list_layout = 0x7F0B000D;

        // aapt resource value: 0x7F0B000E
        public const int JailBrokenView = 0x7F0B000E;

        // aapt resource value: 0x7F0B000F
        public const int listitem_contactus = 0x7F0B000F;

        // aapt resource value: 0x7F0B0010
        public const int listitem_hotspot = 0x7F0B0010;

        // aapt resource value: 0x7F0B0027
        public const int listitem_news = 0x7F0B0027;

        // aapt resource value: 0x7F0B0028
        public const int listitem_operator = 0x7F0B0028;

        // aapt resource value: 0x7F0B0011
        public const int main_dialog_tandc = 0x7F0B0011;

        // aapt resource value: 0x7F0B0012
        public const int menu_item_counter = 0x7F0B0012;

        // aapt resource value: 0x7F0B0013
        public const int more_menu_list = 0x7F0B0013;

        // aapt resource value: 0x7F0B0014
        public const int more_menu_list_item = 0x7F0B0014;

        // aapt resource value: 0x7F0B0015
        public const int MoreMenuLayout = 0x7F0B0015;

        // aapt resource value: 0x7F0B0016
        public const int NavigationViewHeader = 0x7F0B0016;

        // aapt resource value: 0x7F0B0017
        public const int NewsDetailLayout = 0x7F0B0017;

        // aapt resource value: 0x7F0B0018
        public const int newver_layout = 0x7F0B0018;

        // aapt resource value: 0x7F0B0019
        public const int onboading_date_of_birth_and_phone_number = 0x7F0B0019;

        // aapt resource value: 0x7F0B001A
        public const int onemap_frag = 0x7F0B001A;

        // aapt resource value: 0x7F0B001B
        public const int policy_fragment = 0x7F0B001B;

        // aapt resource value: 0x7F0B001C
        public const int setup_config = 0x7F0B001C;

        // aapt resource value: 0x7F0B001D
        public const int setup_info = 0x7F0B001D;

        // aapt resource value: 0x7F0B001E
        public const int setup_policy_fragment = 0x7F0B001E;

        // aapt resource value: 0x7F0B001F
        public const int setup_terms = 0x7F0B001F;

        // aapt resource value: 0x7F0B0020
        public const int setup_view = 0x7F0B0020;

        // aapt resource value: 0x7F0B0021
        public const int setup_welcome = 0x7F0B0021;

        // aapt resource value: 0x7F0B0022
        public const int setupotp = 0x7F0B0022;

        // aapt resource value: 0x7F0B0023
        public const int simple_expandable_list_item_1 = 0x7F0B0023;

        // aapt resource value: 0x7F0B0024
        public const int simple_expandable_list_item_2 = 0x7F0B0024;

        // aapt resource value: 0x7F0B0025
        public const int TabNewsItem = 0x7F0B0025;

        // aapt resource value: 0x7F0B0026
        public const int View_Splash = 0x7F0B0026;

        private Layout()
        {
        }
    }

    public partial class Menu
    {
        // aapt resource value: 0x7F0C0000
        public const int bottom_navigation_menu = 0x7F0C0000;

        // aapt resource value: 0x7F0C0001
        public const int more_menu = 0x7F0C0001;

        private Menu()
        {
        }
    }

    public partial class Mipmap
    {
        // aapt resource value: 0x7F0D0000
        public const int ic_badge = 0x7F0D0000;

        // aapt resource value: 0x7F0D0001
        public const int ic_celcom_on = 0x7F0D0001;

        // aapt resource value: 0x7F0D0002
        public const int ic_conatctus = 0x7F0D0002;

        // aapt resource value: 0x7F0D0003
        public const int ic_digi = 0x7F0D0003;

        // aapt resource value: 0x7F0D0004
        public const int ic_digi_on = 0x7F0D0004;

        // aapt resource value: 0x7F0D0005
        public const int ic_faq = 0x7F0D0005;

        // aapt resource value: 0x7F0D0006
        public const int ic_launcher = 0x7F0D0006;

        // aapt resource value: 0x7F0D0007
        public const int ic_maxis = 0x7F0D0007;

        // aapt resource value: 0x7F0D0008
        public const int ic_maxis_on = 0x7F0D0008;

        // aapt resource value: 0x7F0D0009
        public const int ic_privacy_policy = 0x7F0D0009;

        // aapt resource value: 0x7F0D000A
        public const int ic_refresh = 0x7F0D000A;

        // aapt resource value: 0x7F0D000B
        public const int ic_setup = 0x7F0D000B;

        // aapt resource value: 0x7F0D000C
        public const int ic_tnc = 0x7F0D000C;

        // aapt resource value: 0x7F0D000D
        public const int ic_unifi = 0x7F0D000D;

        // aapt resource value: 0x7F0D000E
        public const int ic_unifi_on = 0x7F0D000E;

        // aapt resource value: 0x7F0D000F
        public const int LogoLarge = 0x7F0D000F;

        private Mipmap()
        {
        }
    }

    public partial class String
    {
        // aapt resource value: 0x7F0F0000
        public const int app_name = 0x7F0F0000;

        // aapt resource value: 0x7F0F0001
        public const int configText1 = 0x7F0F0001;

        // aapt resource value: 0x7F0F0002
        public const int configText2 = 0x7F0F0002;

        // aapt resource value: 0x7F0F0003
        public const int configText3 = 0x7F0F0003;

        // aapt resource value: 0x7F0F0004
        public const int configText4 = 0x7F0F0004;

        // aapt resource value: 0x7F0F0005
        public const int msg_permissions_location = 0x7F0F0005;

        // aapt resource value: 0x7F0F0006
        public const int msg_permissions_sms = 0x7F0F0006;

        // aapt resource value: 0x7F0F0007
        public const int network_limit_exceeded = 0x7F0F0007;

        // aapt resource value: 0x7F0F0008
        public const int no_location_permission = 0x7F0F0008;

        // aapt resource value: 0x7F0F0009
        public const int of_your_device = 0x7F0F0009;

        private String()
        {
        }
    }

    public partial class Style
    {
        // aapt resource value: 0x7F100000
        public const int AppTheme = 0x7F100000;

        // aapt resource value: 0x7F100001
        public const int AppTheme_NoActionBar = 0x7F100001;

        // aapt resource value: 0x7F100002
        public const int AppTheme_Splash = 0x7F100002;

        // aapt resource value: 0x7F100003
        public const int DialogTheme = 0x7F100003;

        // aapt resource value: 0x7F100004
        public const int NumberPickerStyle = 0x7F100004;

        private Style()
        {
        }
    }
}

#pragma warning restore 1591
