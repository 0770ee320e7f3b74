namespace EvlaVia.BookWindows.Base {
    public partial class BaseBookRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseBookRibbonForm));
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem31 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem34 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem34 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem35 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem35 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem54 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem55 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem58 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem58 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem59 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem59 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem62 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem62 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem63 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem63 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem66 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem66 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem67 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem67 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip68 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem68 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem68 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip69 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem69 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip70 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem70 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem70 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip71 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem71 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem71 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip72 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem72 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip73 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem73 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip74 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem74 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem75 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem76 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem77 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip78 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem78 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem78 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip79 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem79 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem79 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip80 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem80 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem80 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip81 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem81 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip82 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem82 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem82 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip83 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem83 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem83 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip84 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem84 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem84 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip85 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem85 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem85 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip86 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem86 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem86 = new DevExpress.Utils.ToolTipItem();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.aApplicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.aNewBook = new DevExpress.XtraBars.BarButtonItem();
            this.aNewBookCategoryList = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aCreateBlankBook = new DevExpress.XtraBars.BarButtonItem();
            this.aOpenBook = new DevExpress.XtraBars.BarButtonItem();
            this.aGlobalOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aCloseBook = new DevExpress.XtraBars.BarButtonItem();
            this.aCloseAllWindows = new DevExpress.XtraBars.BarButtonItem();
            this.aApplicationRightPanel = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.aRecentOpenedBook = new DevExpress.XtraNavBar.NavBarControl();
            this.aRecentGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.aLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aSmallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.aAlwaysOnTop = new DevExpress.XtraBars.BarCheckItem();
            this.aPathText = new DevExpress.XtraBars.BarStaticItem();
            this.aProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.aProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.aBookOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aExportTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.aPassword = new DevExpress.XtraBars.BarButtonItem();
            this.aUser = new DevExpress.XtraBars.BarButtonItem();
            this.aTableAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aAddTableMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aAddTableFromMenu = new DevExpress.XtraBars.BarSubItem();
            this.aCloneTable = new DevExpress.XtraBars.BarButtonItem();
            this.aTableInspector = new DevExpress.XtraBars.BarButtonItem();
            this.aPack = new DevExpress.XtraBars.BarButtonItem();
            this.aBackup = new DevExpress.XtraBars.BarButtonItem();
            this.aSynchronize = new DevExpress.XtraBars.BarButtonItem();
            this.aSearch = new DevExpress.XtraBars.BarButtonItem();
            this.aSearchString = new DevExpress.XtraBars.BarCheckItem();
            this.aSearchNumber = new DevExpress.XtraBars.BarCheckItem();
            this.aSearchDateTime = new DevExpress.XtraBars.BarCheckItem();
            this.aSearchBoolean = new DevExpress.XtraBars.BarCheckItem();
            this.aSearchMemo = new DevExpress.XtraBars.BarCheckItem();
            this.aSearchKey = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.aSearchKeyCaption = new DevExpress.XtraBars.BarStaticItem();
            this.aSearchCheckListMenu = new DevExpress.XtraBars.BarSubItem();
            this.aOnlineHelp = new DevExpress.XtraBars.BarButtonItem();
            this.aSystemInformation = new DevExpress.XtraBars.BarButtonItem();
            this.aInformationList = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aViewMenu = new DevExpress.XtraBars.BarSubItem();
            this.aViewAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aChartMenu = new DevExpress.XtraBars.BarSubItem();
            this.aChartAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aReportMenu = new DevExpress.XtraBars.BarSubItem();
            this.aReportAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aScheduleMenu = new DevExpress.XtraBars.BarSubItem();
            this.aScheduleAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aMailMenu = new DevExpress.XtraBars.BarSubItem();
            this.aMailAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aSkinGallery = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.aInfoText = new DevExpress.XtraBars.BarStaticItem();
            this.aStatusText = new DevExpress.XtraBars.BarStaticItem();
            this.aView = new DevExpress.XtraBars.BarButtonItem();
            this.aChart = new DevExpress.XtraBars.BarButtonItem();
            this.aReport = new DevExpress.XtraBars.BarButtonItem();
            this.aSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.aMail = new DevExpress.XtraBars.BarButtonItem();
            this.aDeleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.aCloneItem = new DevExpress.XtraBars.BarButtonItem();
            this.aDesignItem = new DevExpress.XtraBars.BarButtonItem();
            this.aEditShortcut = new DevExpress.XtraBars.BarButtonItem();
            this.aAddShortcut = new DevExpress.XtraBars.BarButtonItem();
            this.aShortcutPanelMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aRemoveShortcut = new DevExpress.XtraBars.BarButtonItem();
            this.aLoginLogout = new DevExpress.XtraBars.BarButtonItem();
            this.aDesignLayout = new DevExpress.XtraBars.BarButtonItem();
            this.aResetLayout = new DevExpress.XtraBars.BarButtonItem();
            this.aShowBookPanel = new DevExpress.XtraBars.BarCheckItem();
            this.aShowStatusBar = new DevExpress.XtraBars.BarCheckItem();
            this.aRecycleBin = new DevExpress.XtraBars.BarButtonItem();
            this.aRecycleIn = new DevExpress.XtraBars.BarButtonItem();
            this.aRecycleOut = new DevExpress.XtraBars.BarButtonItem();
            this.aAddDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.aRemoveDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.aRefreshDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.aRemoveAllDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.aDashboardListMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aTag = new DevExpress.XtraBars.BarCheckItem();
            this.aMailOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aPatternOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aTagRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.aSetupDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.aNoItem = new DevExpress.XtraBars.BarButtonItem();
            this.aSetupDashboardMenu = new DevExpress.XtraBars.BarSubItem();
            this.aHome = new DevExpress.XtraBars.BarButtonItem();
            this.aUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.aFaq = new DevExpress.XtraBars.BarButtonItem();
            this.aHelpContents = new DevExpress.XtraBars.BarButtonItem();
            this.aForum = new DevExpress.XtraBars.BarButtonItem();
            this.aAbout = new DevExpress.XtraBars.BarButtonItem();
            this.aPurchase = new DevExpress.XtraBars.BarButtonItem();
            this.aScheduleShowDefault = new DevExpress.XtraBars.BarButtonItem();
            this.aScheduleShowOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aUserPassword = new DevExpress.XtraBars.BarButtonItem();
            this.aAppPanel = new DevExpress.XtraBars.BarCheckItem();
            this.aConnectionOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aConstantOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aHomePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCommonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aCreatePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSearchPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aTabTagPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aDashboardPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSchedulePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aToolsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aToolsProtectGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aToolsMaintenanceGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aToolsOptionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aToolsSkinGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aHelpPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aHelpPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aOnlinePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aRegistrationPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aResourcePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aRibbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.aOpenRecentBook = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMainPanel = new DevExpress.XtraEditors.PanelControl();
            this.aBookTab = new EvlaVia.BookWindows.Book.BookTabControl();
            this.aBookSplitter = new DevExpress.XtraEditors.SplitterControl();
            this.aBookPanel = new EvlaVia.BookWindows.Book.BookPanel();
            this.aBookPanelItemMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aBookShortcutItemMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aHomeShortcutItemMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aApplicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNewBookCategoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aApplicationRightPanel)).BeginInit();
            this.aApplicationRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aRecentOpenedBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAddTableMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInformationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutPanelMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDashboardListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOpenRecentBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).BeginInit();
            this.aMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aBookPanelItemMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBookShortcutItemMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aHomeShortcutItemMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            this.aRibbon.ApplicationButtonDropDownControl = this.aApplicationMenu;
            this.aRibbon.ApplicationButtonText = null;
            this.aRibbon.ApplicationCaption = "es-Builder";
            this.aRibbon.ButtonGroupsVertAlign = DevExpress.Utils.VertAlignment.Top;
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.Images = this.aSmallImages;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aAlwaysOnTop,
            this.aPathText,
            this.aProgressBar,
            this.aNewBook,
            this.aOpenBook,
            this.aCloseBook,
            this.aBookOptions,
            this.aExportTemplate,
            this.aCloseAllWindows,
            this.aGlobalOptions,
            this.aPassword,
            this.aUser,
            this.aTableAdd,
            this.aTableInspector,
            this.aPack,
            this.aBackup,
            this.aSynchronize,
            this.aSearch,
            this.aSearchString,
            this.aSearchNumber,
            this.aSearchDateTime,
            this.aSearchBoolean,
            this.aSearchMemo,
            this.aSearchKey,
            this.aSearchKeyCaption,
            this.aSearchCheckListMenu,
            this.aOnlineHelp,
            this.aSystemInformation,
            this.aViewMenu,
            this.aChartMenu,
            this.aReportMenu,
            this.aScheduleMenu,
            this.aMailMenu,
            this.aReportAdd,
            this.aScheduleAdd,
            this.aViewAdd,
            this.aChartAdd,
            this.aMailAdd,
            this.aSkinGallery,
            this.aAddTableFromMenu,
            this.aCloneTable,
            this.aInfoText,
            this.aStatusText,
            this.aView,
            this.aChart,
            this.aReport,
            this.aSchedule,
            this.aMail,
            this.aDeleteItem,
            this.aCloneItem,
            this.aDesignItem,
            this.aEditShortcut,
            this.aAddShortcut,
            this.aRemoveShortcut,
            this.aLoginLogout,
            this.aDesignLayout,
            this.aResetLayout,
            this.aShowBookPanel,
            this.aShowStatusBar,
            this.aRecycleBin,
            this.aRecycleIn,
            this.aRecycleOut,
            this.aAddDashboard,
            this.aRemoveDashboard,
            this.aRefreshDashboard,
            this.aRemoveAllDashboard,
            this.aTag,
            this.aMailOptions,
            this.aPatternOptions,
            this.aTagRefresh,
            this.aSetupDashboard,
            this.aNoItem,
            this.aSetupDashboardMenu,
            this.aHome,
            this.aUpdate,
            this.aFaq,
            this.aHelpContents,
            this.aForum,
            this.aAbout,
            this.aPurchase,
            this.aScheduleShowDefault,
            this.aScheduleShowOptions,
            this.aUserPassword,
            this.aCreateBlankBook,
            this.aAppPanel,
            this.aConnectionOptions,
            this.aConstantOptions});
            this.aRibbon.LargeImages = this.aLargeImages;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 100;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.PageHeaderItemLinks.Add(this.aAlwaysOnTop);
            this.aRibbon.PageHeaderMinWidth = 100;
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aHomePage,
            this.aToolsPage,
            this.aHelpPage});
            this.aRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.aProgress,
            this.repositoryItemTextEdit1});
            this.aRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.aRibbon.Size = new System.Drawing.Size(930, 147);
            this.aRibbon.StatusBar = this.aRibbonStatusBar;
            this.aRibbon.ToolTipController = this.aToolTipController;
            this.aRibbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.aRibbon_ShowCustomizationMenu);
            // 
            // aApplicationMenu
            // 
            this.aApplicationMenu.ItemLinks.Add(this.aNewBook);
            this.aApplicationMenu.ItemLinks.Add(this.aCreateBlankBook);
            this.aApplicationMenu.ItemLinks.Add(this.aOpenBook);
            this.aApplicationMenu.ItemLinks.Add(this.aGlobalOptions, true);
            this.aApplicationMenu.ItemLinks.Add(this.aCloseBook, true);
            this.aApplicationMenu.ItemLinks.Add(this.aCloseAllWindows);
            this.aApplicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesTextDescription;
            this.aApplicationMenu.Name = "aApplicationMenu";
            this.aApplicationMenu.Ribbon = this.aRibbon;
            this.aApplicationMenu.RightPaneControlContainer = this.aApplicationRightPanel;
            this.aApplicationMenu.RightPaneWidth = 300;
            this.aApplicationMenu.ShowRightPane = true;
            // 
            // aNewBook
            // 
            this.aNewBook.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aNewBook.Caption = "New Book...";
            this.aNewBook.Description = "Create a new Book";
            this.aNewBook.DropDownControl = this.aNewBookCategoryList;
            this.aNewBook.Id = 4;
            this.aNewBook.ImageIndex = 2;
            this.aNewBook.LargeImageIndex = 2;
            this.aNewBook.Name = "aNewBook";
            this.aNewBook.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem1.Text = "New Book...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Create a new Book";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.aNewBook.SuperTip = superToolTip1;
            this.aNewBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aNewBook_ItemClick);
            // 
            // aNewBookCategoryList
            // 
            this.aNewBookCategoryList.MenuCaption = "Template Category";
            this.aNewBookCategoryList.Name = "aNewBookCategoryList";
            this.aNewBookCategoryList.Ribbon = this.aRibbon;
            this.aNewBookCategoryList.ShowCaption = true;
            // 
            // aCreateBlankBook
            // 
            this.aCreateBlankBook.Caption = "Create Blank Book";
            this.aCreateBlankBook.Description = "Create a new blank Book";
            this.aCreateBlankBook.Id = 96;
            this.aCreateBlankBook.ImageIndex = 83;
            this.aCreateBlankBook.LargeImageIndex = 83;
            this.aCreateBlankBook.Name = "aCreateBlankBook";
            toolTipTitleItem2.Text = "Create Blank Book";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Create a new blank Book";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.aCreateBlankBook.SuperTip = superToolTip2;
            this.aCreateBlankBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCreateBlankBook_ItemClick);
            // 
            // aOpenBook
            // 
            this.aOpenBook.Caption = "Open Book...";
            this.aOpenBook.Description = "Open an existing Book";
            this.aOpenBook.Id = 5;
            this.aOpenBook.ImageIndex = 3;
            this.aOpenBook.LargeImageIndex = 3;
            this.aOpenBook.Name = "aOpenBook";
            toolTipTitleItem3.Text = "Open Book...";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Open an existing Book";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.aOpenBook.SuperTip = superToolTip3;
            this.aOpenBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aOpenBook_ItemClick);
            // 
            // aGlobalOptions
            // 
            this.aGlobalOptions.Caption = "Options...";
            this.aGlobalOptions.Description = "Setup the system global options";
            this.aGlobalOptions.Id = 11;
            this.aGlobalOptions.ImageIndex = 11;
            this.aGlobalOptions.LargeImageIndex = 11;
            this.aGlobalOptions.Name = "aGlobalOptions";
            toolTipTitleItem4.Text = "Options...";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Setup the system global options";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.aGlobalOptions.SuperTip = superToolTip4;
            this.aGlobalOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aGlobalOptions_ItemClick);
            // 
            // aCloseBook
            // 
            this.aCloseBook.Caption = "Close";
            this.aCloseBook.Description = "Close the opened Book";
            this.aCloseBook.Id = 7;
            this.aCloseBook.ImageIndex = 8;
            this.aCloseBook.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt));
            this.aCloseBook.LargeImageIndex = 8;
            this.aCloseBook.Name = "aCloseBook";
            toolTipTitleItem5.Text = "Close";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Close the opened Book";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.aCloseBook.SuperTip = superToolTip5;
            this.aCloseBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCloseBook_ItemClick);
            // 
            // aCloseAllWindows
            // 
            this.aCloseAllWindows.Caption = "Close All Window(s)";
            this.aCloseAllWindows.Description = "Close all opened table and plugin window(s)";
            this.aCloseAllWindows.Id = 10;
            this.aCloseAllWindows.ImageIndex = 10;
            this.aCloseAllWindows.LargeImageIndex = 10;
            this.aCloseAllWindows.Name = "aCloseAllWindows";
            toolTipTitleItem6.Text = "Close All Window(s)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Close all opened table and plugin window(s)";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.aCloseAllWindows.SuperTip = superToolTip6;
            this.aCloseAllWindows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCloseAllBook_ItemClick);
            // 
            // aApplicationRightPanel
            // 
            this.aApplicationRightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aApplicationRightPanel.Controls.Add(this.aRecentOpenedBook);
            this.aApplicationRightPanel.Location = new System.Drawing.Point(658, 40);
            this.aApplicationRightPanel.Name = "aApplicationRightPanel";
            this.aApplicationRightPanel.Ribbon = this.aRibbon;
            this.aApplicationRightPanel.Size = new System.Drawing.Size(211, 207);
            this.aApplicationRightPanel.TabIndex = 3;
            this.aApplicationRightPanel.Visible = false;
            // 
            // aRecentOpenedBook
            // 
            this.aRecentOpenedBook.ActiveGroup = this.aRecentGroup;
            this.aRecentOpenedBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aRecentOpenedBook.ExplorerBarShowGroupButtons = false;
            this.aRecentOpenedBook.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.aRecentGroup});
            this.aRecentOpenedBook.LargeImages = this.aLargeImages;
            this.aRecentOpenedBook.Location = new System.Drawing.Point(0, 0);
            this.aRecentOpenedBook.Name = "aRecentOpenedBook";
            this.aRecentOpenedBook.OptionsNavPane.ExpandedWidth = 211;
            this.aRecentOpenedBook.OptionsNavPane.ShowExpandButton = false;
            this.aRecentOpenedBook.OptionsNavPane.ShowOverflowButton = false;
            this.aRecentOpenedBook.OptionsNavPane.ShowSplitter = false;
            this.aRecentOpenedBook.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.aRecentOpenedBook.Size = new System.Drawing.Size(211, 207);
            this.aRecentOpenedBook.SmallImages = this.aSmallImages;
            this.aRecentOpenedBook.TabIndex = 1;
            this.aRecentOpenedBook.Text = "navBarControl1";
            this.aRecentOpenedBook.ToolTipController = this.aToolTipController;
            // 
            // aRecentGroup
            // 
            this.aRecentGroup.Caption = "Recent Opened Books";
            this.aRecentGroup.Expanded = true;
            this.aRecentGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.aRecentGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.aRecentGroup.Name = "aRecentGroup";
            // 
            // aLargeImages
            // 
            this.aLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.aLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aLargeImages.ImageStream")));
            this.aLargeImages.Images.SetKeyName(0, "pin_up");
            this.aLargeImages.Images.SetKeyName(1, "pin_down");
            this.aLargeImages.Images.SetKeyName(2, "new_page");
            this.aLargeImages.Images.SetKeyName(3, "open_folder");
            this.aLargeImages.Images.SetKeyName(4, "full_page");
            this.aLargeImages.Images.SetKeyName(5, "close");
            this.aLargeImages.Images.SetKeyName(6, "book_options");
            this.aLargeImages.Images.SetKeyName(7, "export_template");
            this.aLargeImages.Images.SetKeyName(8, "close_all");
            this.aLargeImages.Images.SetKeyName(9, "doc_multi");
            this.aLargeImages.Images.SetKeyName(10, "doc_multi__close");
            this.aLargeImages.Images.SetKeyName(11, "global_options");
            this.aLargeImages.Images.SetKeyName(12, "key");
            this.aLargeImages.Images.SetKeyName(13, "user");
            this.aLargeImages.Images.SetKeyName(14, "table");
            this.aLargeImages.Images.SetKeyName(15, "table_remove");
            this.aLargeImages.Images.SetKeyName(16, "table_delete");
            this.aLargeImages.Images.SetKeyName(17, "table_add");
            this.aLargeImages.Images.SetKeyName(18, "table_inspector");
            this.aLargeImages.Images.SetKeyName(19, "pack");
            this.aLargeImages.Images.SetKeyName(20, "backup");
            this.aLargeImages.Images.SetKeyName(21, "sync");
            this.aLargeImages.Images.SetKeyName(22, "search");
            this.aLargeImages.Images.SetKeyName(23, "memo");
            this.aLargeImages.Images.SetKeyName(24, "image");
            this.aLargeImages.Images.SetKeyName(25, "boolean");
            this.aLargeImages.Images.SetKeyName(26, "date");
            this.aLargeImages.Images.SetKeyName(27, "number");
            this.aLargeImages.Images.SetKeyName(28, "string");
            this.aLargeImages.Images.SetKeyName(29, "table2_inspector");
            this.aLargeImages.Images.SetKeyName(30, "table2_delete");
            this.aLargeImages.Images.SetKeyName(31, "table2_add");
            this.aLargeImages.Images.SetKeyName(32, "table2");
            this.aLargeImages.Images.SetKeyName(33, "toolbox");
            this.aLargeImages.Images.SetKeyName(34, "sale");
            this.aLargeImages.Images.SetKeyName(35, "info");
            this.aLargeImages.Images.SetKeyName(36, "help");
            this.aLargeImages.Images.SetKeyName(37, "view");
            this.aLargeImages.Images.SetKeyName(38, "chart");
            this.aLargeImages.Images.SetKeyName(39, "schedule");
            this.aLargeImages.Images.SetKeyName(40, "report");
            this.aLargeImages.Images.SetKeyName(41, "mail");
            this.aLargeImages.Images.SetKeyName(42, "add");
            this.aLargeImages.Images.SetKeyName(43, "duplicate");
            this.aLargeImages.Images.SetKeyName(44, "template");
            this.aLargeImages.Images.SetKeyName(45, "table3");
            this.aLargeImages.Images.SetKeyName(46, "table3_add");
            this.aLargeImages.Images.SetKeyName(47, "table3_search");
            this.aLargeImages.Images.SetKeyName(48, "table3_clone");
            this.aLargeImages.Images.SetKeyName(49, "edit");
            this.aLargeImages.Images.SetKeyName(50, "move_down");
            this.aLargeImages.Images.SetKeyName(51, "move_up");
            this.aLargeImages.Images.SetKeyName(52, "edit_shortcut");
            this.aLargeImages.Images.SetKeyName(53, "addto_shortcut");
            this.aLargeImages.Images.SetKeyName(54, "remove_shortcut");
            this.aLargeImages.Images.SetKeyName(55, "login");
            this.aLargeImages.Images.SetKeyName(56, "logout");
            this.aLargeImages.Images.SetKeyName(57, "layout_design");
            this.aLargeImages.Images.SetKeyName(58, "layout");
            this.aLargeImages.Images.SetKeyName(59, "book_panel");
            this.aLargeImages.Images.SetKeyName(60, "book_status");
            this.aLargeImages.Images.SetKeyName(61, "trash_can");
            this.aLargeImages.Images.SetKeyName(62, "table_recycle_in");
            this.aLargeImages.Images.SetKeyName(63, "table_recycle_out");
            this.aLargeImages.Images.SetKeyName(64, "dashboard_add");
            this.aLargeImages.Images.SetKeyName(65, "dashboard_remove");
            this.aLargeImages.Images.SetKeyName(66, "dashboard_refresh");
            this.aLargeImages.Images.SetKeyName(67, "tag");
            this.aLargeImages.Images.SetKeyName(68, "mail_options");
            this.aLargeImages.Images.SetKeyName(69, "pattern_options");
            this.aLargeImages.Images.SetKeyName(70, "tag_refresh");
            this.aLargeImages.Images.SetKeyName(71, "dashboard_setup");
            this.aLargeImages.Images.SetKeyName(72, "stop");
            this.aLargeImages.Images.SetKeyName(73, "home");
            this.aLargeImages.Images.SetKeyName(74, "down");
            this.aLargeImages.Images.SetKeyName(75, "faq");
            this.aLargeImages.Images.SetKeyName(76, "about");
            this.aLargeImages.Images.SetKeyName(77, "help_2");
            this.aLargeImages.Images.SetKeyName(78, "forum");
            this.aLargeImages.Images.SetKeyName(79, "buy");
            this.aLargeImages.Images.SetKeyName(80, "schedule");
            this.aLargeImages.Images.SetKeyName(81, "schedule_options");
            this.aLargeImages.Images.SetKeyName(82, "user_password");
            this.aLargeImages.Images.SetKeyName(83, "create_new");
            this.aLargeImages.Images.SetKeyName(84, "dashboard_main");
            this.aLargeImages.Images.SetKeyName(85, "app");
            this.aLargeImages.Images.SetKeyName(86, "database_connection");
            this.aLargeImages.Images.SetKeyName(87, "constant_options");
            // 
            // aSmallImages
            // 
            this.aSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImages.ImageStream")));
            this.aSmallImages.Images.SetKeyName(0, "pin_up");
            this.aSmallImages.Images.SetKeyName(1, "pin_down");
            this.aSmallImages.Images.SetKeyName(2, "new_page");
            this.aSmallImages.Images.SetKeyName(3, "open_folder");
            this.aSmallImages.Images.SetKeyName(4, "full_page");
            this.aSmallImages.Images.SetKeyName(5, "close");
            this.aSmallImages.Images.SetKeyName(6, "book_options");
            this.aSmallImages.Images.SetKeyName(7, "export_template");
            this.aSmallImages.Images.SetKeyName(8, "close_all");
            this.aSmallImages.Images.SetKeyName(9, "doc_multi");
            this.aSmallImages.Images.SetKeyName(10, "doc_multi__close");
            this.aSmallImages.Images.SetKeyName(11, "global_options");
            this.aSmallImages.Images.SetKeyName(12, "key");
            this.aSmallImages.Images.SetKeyName(13, "user");
            this.aSmallImages.Images.SetKeyName(14, "table");
            this.aSmallImages.Images.SetKeyName(15, "table_remove");
            this.aSmallImages.Images.SetKeyName(16, "table_delete");
            this.aSmallImages.Images.SetKeyName(17, "table_add");
            this.aSmallImages.Images.SetKeyName(18, "table_inspector");
            this.aSmallImages.Images.SetKeyName(19, "pack");
            this.aSmallImages.Images.SetKeyName(20, "backup");
            this.aSmallImages.Images.SetKeyName(21, "sync");
            this.aSmallImages.Images.SetKeyName(22, "search");
            this.aSmallImages.Images.SetKeyName(23, "memo");
            this.aSmallImages.Images.SetKeyName(24, "image");
            this.aSmallImages.Images.SetKeyName(25, "boolean");
            this.aSmallImages.Images.SetKeyName(26, "date");
            this.aSmallImages.Images.SetKeyName(27, "number");
            this.aSmallImages.Images.SetKeyName(28, "string");
            this.aSmallImages.Images.SetKeyName(29, "table2_inspector");
            this.aSmallImages.Images.SetKeyName(30, "table2_delete");
            this.aSmallImages.Images.SetKeyName(31, "table2_add_");
            this.aSmallImages.Images.SetKeyName(32, "table2");
            this.aSmallImages.Images.SetKeyName(33, "toolbox");
            this.aSmallImages.Images.SetKeyName(34, "sale");
            this.aSmallImages.Images.SetKeyName(35, "info");
            this.aSmallImages.Images.SetKeyName(36, "help");
            this.aSmallImages.Images.SetKeyName(37, "view");
            this.aSmallImages.Images.SetKeyName(38, "chart");
            this.aSmallImages.Images.SetKeyName(39, "schedule");
            this.aSmallImages.Images.SetKeyName(40, "report");
            this.aSmallImages.Images.SetKeyName(41, "mail");
            this.aSmallImages.Images.SetKeyName(42, "add");
            this.aSmallImages.Images.SetKeyName(43, "duplicate");
            this.aSmallImages.Images.SetKeyName(44, "template");
            this.aSmallImages.Images.SetKeyName(45, "table3");
            this.aSmallImages.Images.SetKeyName(46, "table3_add");
            this.aSmallImages.Images.SetKeyName(47, "table3_search");
            this.aSmallImages.Images.SetKeyName(48, "table3_clone");
            this.aSmallImages.Images.SetKeyName(49, "edit");
            this.aSmallImages.Images.SetKeyName(50, "move_down");
            this.aSmallImages.Images.SetKeyName(51, "move_up");
            this.aSmallImages.Images.SetKeyName(52, "edit_shortcut");
            this.aSmallImages.Images.SetKeyName(53, "addto_shortcut");
            this.aSmallImages.Images.SetKeyName(54, "remove_shortcut");
            this.aSmallImages.Images.SetKeyName(55, "login");
            this.aSmallImages.Images.SetKeyName(56, "logout");
            this.aSmallImages.Images.SetKeyName(57, "layout_design");
            this.aSmallImages.Images.SetKeyName(58, "layout");
            this.aSmallImages.Images.SetKeyName(59, "book_panel");
            this.aSmallImages.Images.SetKeyName(60, "book_status");
            this.aSmallImages.Images.SetKeyName(61, "trash_can");
            this.aSmallImages.Images.SetKeyName(62, "table_recycle_in");
            this.aSmallImages.Images.SetKeyName(63, "table_recycle_out");
            this.aSmallImages.Images.SetKeyName(64, "dashboard_add");
            this.aSmallImages.Images.SetKeyName(65, "dashboard_remove");
            this.aSmallImages.Images.SetKeyName(66, "dashboard_refresh");
            this.aSmallImages.Images.SetKeyName(67, "tag");
            this.aSmallImages.Images.SetKeyName(68, "mail_options");
            this.aSmallImages.Images.SetKeyName(69, "pattern_options");
            this.aSmallImages.Images.SetKeyName(70, "tag_refresh");
            this.aSmallImages.Images.SetKeyName(71, "dashboard_setup");
            this.aSmallImages.Images.SetKeyName(72, "stop");
            this.aSmallImages.Images.SetKeyName(73, "home");
            this.aSmallImages.Images.SetKeyName(74, "down");
            this.aSmallImages.Images.SetKeyName(75, "faq");
            this.aSmallImages.Images.SetKeyName(76, "about");
            this.aSmallImages.Images.SetKeyName(77, "help_2");
            this.aSmallImages.Images.SetKeyName(78, "forum");
            this.aSmallImages.Images.SetKeyName(79, "buy");
            this.aSmallImages.Images.SetKeyName(80, "schedule");
            this.aSmallImages.Images.SetKeyName(81, "schedule_options");
            this.aSmallImages.Images.SetKeyName(82, "user_password");
            this.aSmallImages.Images.SetKeyName(83, "create_new");
            this.aSmallImages.Images.SetKeyName(84, "dashboard_main");
            this.aSmallImages.Images.SetKeyName(85, "app");
            this.aSmallImages.Images.SetKeyName(86, "database_connection");
            this.aSmallImages.Images.SetKeyName(87, "constant_options");
            // 
            // aToolTipController
            // 
            this.aToolTipController.AutoPopDelay = 3000;
            this.aToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // aAlwaysOnTop
            // 
            this.aAlwaysOnTop.Caption = "Always On Top";
            this.aAlwaysOnTop.Description = "Keep window always on top";
            this.aAlwaysOnTop.Id = 1;
            this.aAlwaysOnTop.ImageIndex = 0;
            this.aAlwaysOnTop.LargeImageIndex = 0;
            this.aAlwaysOnTop.Name = "aAlwaysOnTop";
            toolTipTitleItem7.Text = "Always On Top";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Keep the current window always stay on top";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.aAlwaysOnTop.SuperTip = superToolTip7;
            this.aAlwaysOnTop.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aAlwaysOnTop_CheckedChanged);
            // 
            // aPathText
            // 
            this.aPathText.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.aPathText.Caption = "Path:";
            this.aPathText.Id = 2;
            this.aPathText.Name = "aPathText";
            this.aPathText.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aProgressBar
            // 
            this.aProgressBar.Caption = "Progress";
            this.aProgressBar.Edit = this.aProgress;
            this.aProgressBar.EditValue = 0;
            this.aProgressBar.Id = 3;
            this.aProgressBar.Name = "aProgressBar";
            this.aProgressBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.aProgressBar.Width = 150;
            // 
            // aProgress
            // 
            this.aProgress.Name = "aProgress";
            this.aProgress.ShowTitle = true;
            // 
            // aBookOptions
            // 
            this.aBookOptions.Caption = "Book Options...";
            this.aBookOptions.Description = "Setup the Book options";
            this.aBookOptions.Id = 8;
            this.aBookOptions.ImageIndex = 6;
            this.aBookOptions.LargeImageIndex = 6;
            this.aBookOptions.Name = "aBookOptions";
            toolTipTitleItem8.Text = "Book Options...";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Setup the Book options";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.aBookOptions.SuperTip = superToolTip8;
            this.aBookOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aBookOptions_ItemClick);
            // 
            // aExportTemplate
            // 
            this.aExportTemplate.Caption = "Export Template...";
            this.aExportTemplate.Description = "Export the current Book to template repository";
            this.aExportTemplate.Id = 9;
            this.aExportTemplate.ImageIndex = 7;
            this.aExportTemplate.LargeImageIndex = 7;
            this.aExportTemplate.Name = "aExportTemplate";
            toolTipTitleItem9.Text = "Export Template...";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Export the current Book to template repository";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.aExportTemplate.SuperTip = superToolTip9;
            this.aExportTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportTemplate_ItemClick);
            // 
            // aPassword
            // 
            this.aPassword.Caption = "Password";
            this.aPassword.Description = "Set the administrator password";
            this.aPassword.Id = 12;
            this.aPassword.ImageIndex = 12;
            this.aPassword.LargeImageIndex = 12;
            this.aPassword.Name = "aPassword";
            this.aPassword.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem10.Text = "Password";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Set the administrator password";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.aPassword.SuperTip = superToolTip10;
            this.aPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPassword_ItemClick);
            // 
            // aUser
            // 
            this.aUser.Caption = "Authorization";
            this.aUser.Description = "Set the user authorization";
            this.aUser.Id = 13;
            this.aUser.ImageIndex = 13;
            this.aUser.LargeImageIndex = 13;
            this.aUser.Name = "aUser";
            this.aUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem11.Text = "Authorization";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Set the user authorization";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.aUser.SuperTip = superToolTip11;
            this.aUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aUser_ItemClick);
            // 
            // aTableAdd
            // 
            this.aTableAdd.Caption = "Table";
            this.aTableAdd.Description = "Add a new table";
            this.aTableAdd.DropDownControl = this.aAddTableMenu;
            toolTipTitleItem12.Text = "Table";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Show the available table(s)";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.aTableAdd.DropDownSuperTip = superToolTip12;
            this.aTableAdd.Id = 14;
            this.aTableAdd.ImageIndex = 45;
            this.aTableAdd.LargeImageIndex = 45;
            this.aTableAdd.Name = "aTableAdd";
            this.aTableAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem13.Text = "Table";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Add a new table";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.aTableAdd.SuperTip = superToolTip13;
            this.aTableAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aTableAdd_ItemClick);
            // 
            // aAddTableMenu
            // 
            this.aAddTableMenu.ItemLinks.Add(this.aAddTableFromMenu);
            this.aAddTableMenu.ItemLinks.Add(this.aCloneTable, true);
            this.aAddTableMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aAddTableMenu.Name = "aAddTableMenu";
            this.aAddTableMenu.Ribbon = this.aRibbon;
            // 
            // aAddTableFromMenu
            // 
            this.aAddTableFromMenu.Caption = "Add Table From Template";
            this.aAddTableFromMenu.Description = "Add a new table from template";
            this.aAddTableFromMenu.Id = 47;
            this.aAddTableFromMenu.ImageIndex = 44;
            this.aAddTableFromMenu.LargeImageIndex = 44;
            this.aAddTableFromMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aAddTableFromMenu.Name = "aAddTableFromMenu";
            this.aAddTableFromMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)));
            toolTipTitleItem14.Text = "Add Table From Template";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Add a new table from template";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.aAddTableFromMenu.SuperTip = superToolTip14;
            // 
            // aCloneTable
            // 
            this.aCloneTable.Caption = "Clone Table";
            this.aCloneTable.Description = "Clone the current opened table";
            this.aCloneTable.Id = 49;
            this.aCloneTable.ImageIndex = 48;
            this.aCloneTable.LargeImageIndex = 48;
            this.aCloneTable.Name = "aCloneTable";
            toolTipTitleItem15.Text = "Clone Table";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Clone the current opened table";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.aCloneTable.SuperTip = superToolTip15;
            // 
            // aTableInspector
            // 
            this.aTableInspector.Caption = "Table Inspector";
            this.aTableInspector.Description = "Show table inspector window to view all table relationship(s)";
            this.aTableInspector.Id = 15;
            this.aTableInspector.ImageIndex = 47;
            this.aTableInspector.LargeImageIndex = 47;
            this.aTableInspector.Name = "aTableInspector";
            this.aTableInspector.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem16.Text = "Table Inspector";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Show table inspector window to view all table relationship(s)";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.aTableInspector.SuperTip = superToolTip16;
            // 
            // aPack
            // 
            this.aPack.Caption = "Pack";
            this.aPack.Description = "Pack the Book to free the spaces";
            this.aPack.Id = 16;
            this.aPack.ImageIndex = 19;
            this.aPack.LargeImageIndex = 19;
            this.aPack.Name = "aPack";
            toolTipTitleItem17.Text = "Pack";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Pack the Book to free the spaces";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.aPack.SuperTip = superToolTip17;
            this.aPack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPack_ItemClick);
            // 
            // aBackup
            // 
            this.aBackup.Caption = "Backup";
            this.aBackup.Description = "Backup the Book to a specific folder";
            this.aBackup.Id = 17;
            this.aBackup.ImageIndex = 20;
            this.aBackup.LargeImageIndex = 20;
            this.aBackup.Name = "aBackup";
            toolTipTitleItem18.Text = "Backup";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Backup the Book to a specific folder";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.aBackup.SuperTip = superToolTip18;
            this.aBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aBackup_ItemClick);
            // 
            // aSynchronize
            // 
            this.aSynchronize.Caption = "Synchronize";
            this.aSynchronize.Description = "Synchronize data to other database";
            this.aSynchronize.Id = 18;
            this.aSynchronize.ImageIndex = 21;
            this.aSynchronize.LargeImageIndex = 21;
            this.aSynchronize.Name = "aSynchronize";
            this.aSynchronize.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem19.Text = "Synchronize";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Synchronize data to other database";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.aSynchronize.SuperTip = superToolTip19;
            this.aSynchronize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSynchronize_ItemClick);
            // 
            // aSearch
            // 
            this.aSearch.Caption = "Start Search";
            this.aSearch.Description = "Search the keyword in the current Book";
            this.aSearch.Id = 20;
            this.aSearch.ImageIndex = 22;
            this.aSearch.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.aSearch.LargeImageIndex = 22;
            this.aSearch.Name = "aSearch";
            this.aSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem20.Text = "Start Search";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Search the keyword in the current Book";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.aSearch.SuperTip = superToolTip20;
            this.aSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSearch_ItemClick);
            // 
            // aSearchString
            // 
            this.aSearchString.Caption = "String";
            this.aSearchString.Checked = true;
            this.aSearchString.Description = "Search the string type of the field";
            this.aSearchString.Id = 21;
            this.aSearchString.ImageIndex = 28;
            this.aSearchString.LargeImageIndex = 28;
            this.aSearchString.Name = "aSearchString";
            this.aSearchString.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.aSearchString.SmallWithTextWidth = 90;
            toolTipTitleItem21.Text = "String";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Search the string type of the field";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.aSearchString.SuperTip = superToolTip21;
            // 
            // aSearchNumber
            // 
            this.aSearchNumber.Caption = "Number";
            this.aSearchNumber.Checked = true;
            this.aSearchNumber.Description = "Search the number type of the field";
            this.aSearchNumber.Id = 22;
            this.aSearchNumber.ImageIndex = 27;
            this.aSearchNumber.LargeImageIndex = 27;
            this.aSearchNumber.Name = "aSearchNumber";
            this.aSearchNumber.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.aSearchNumber.SmallWithTextWidth = 90;
            toolTipTitleItem22.Text = "Number";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Search the number type of the field";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.aSearchNumber.SuperTip = superToolTip22;
            // 
            // aSearchDateTime
            // 
            this.aSearchDateTime.Caption = "DateTime";
            this.aSearchDateTime.Description = "Search the datetime type of the field";
            this.aSearchDateTime.Id = 23;
            this.aSearchDateTime.ImageIndex = 26;
            this.aSearchDateTime.LargeImageIndex = 26;
            this.aSearchDateTime.Name = "aSearchDateTime";
            this.aSearchDateTime.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.aSearchDateTime.SmallWithTextWidth = 90;
            toolTipTitleItem23.Text = "DateTime";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Search the datetime type of the field";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.aSearchDateTime.SuperTip = superToolTip23;
            // 
            // aSearchBoolean
            // 
            this.aSearchBoolean.Caption = "Boolean";
            this.aSearchBoolean.Description = "Search the boolean type of the field";
            this.aSearchBoolean.Id = 24;
            this.aSearchBoolean.ImageIndex = 25;
            this.aSearchBoolean.LargeImageIndex = 25;
            this.aSearchBoolean.Name = "aSearchBoolean";
            this.aSearchBoolean.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.aSearchBoolean.SmallWithTextWidth = 90;
            toolTipTitleItem24.Text = "Boolean";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Search the boolean type of the field";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.aSearchBoolean.SuperTip = superToolTip24;
            // 
            // aSearchMemo
            // 
            this.aSearchMemo.Caption = "Memo";
            this.aSearchMemo.Description = "Search the memo type of the field";
            this.aSearchMemo.Id = 26;
            this.aSearchMemo.ImageIndex = 23;
            this.aSearchMemo.LargeImageIndex = 23;
            this.aSearchMemo.Name = "aSearchMemo";
            this.aSearchMemo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.aSearchMemo.SmallWithTextWidth = 90;
            toolTipTitleItem25.Text = "Memo";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Search the memo type of the field";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem25);
            this.aSearchMemo.SuperTip = superToolTip25;
            // 
            // aSearchKey
            // 
            this.aSearchKey.Edit = this.repositoryItemTextEdit1;
            this.aSearchKey.Id = 27;
            this.aSearchKey.Name = "aSearchKey";
            this.aSearchKey.Width = 100;
            this.aSearchKey.EditValueChanged += new System.EventHandler(this.aSearchKey_EditValueChanged);
            this.aSearchKey.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(this.aSearchKey_ItemPress);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ValidateOnEnterKey = true;
            // 
            // aSearchKeyCaption
            // 
            this.aSearchKeyCaption.Caption = "Keyword";
            this.aSearchKeyCaption.Id = 28;
            this.aSearchKeyCaption.Name = "aSearchKeyCaption";
            this.aSearchKeyCaption.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aSearchCheckListMenu
            // 
            this.aSearchCheckListMenu.Caption = "Search Type";
            this.aSearchCheckListMenu.Description = "Set the type of field";
            this.aSearchCheckListMenu.Id = 29;
            this.aSearchCheckListMenu.ImageIndex = 28;
            this.aSearchCheckListMenu.LargeImageIndex = 28;
            this.aSearchCheckListMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aSearchString),
            new DevExpress.XtraBars.LinkPersistInfo(this.aSearchNumber),
            new DevExpress.XtraBars.LinkPersistInfo(this.aSearchDateTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.aSearchBoolean)});
            this.aSearchCheckListMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aSearchCheckListMenu.Name = "aSearchCheckListMenu";
            this.aSearchCheckListMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem26.Text = "Search Type";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Set the type of field";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.aSearchCheckListMenu.SuperTip = superToolTip26;
            // 
            // aOnlineHelp
            // 
            this.aOnlineHelp.Caption = "Online";
            this.aOnlineHelp.Description = "Open online help";
            this.aOnlineHelp.Id = 30;
            this.aOnlineHelp.ImageIndex = 36;
            this.aOnlineHelp.LargeImageIndex = 36;
            this.aOnlineHelp.Name = "aOnlineHelp";
            toolTipTitleItem27.Text = "Online";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Open online help";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.aOnlineHelp.SuperTip = superToolTip27;
            this.aOnlineHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aOnlineHelp_ItemClick);
            // 
            // aSystemInformation
            // 
            this.aSystemInformation.ActAsDropDown = true;
            this.aSystemInformation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aSystemInformation.Caption = "System Information";
            this.aSystemInformation.Description = "Show the system information";
            this.aSystemInformation.DropDownControl = this.aInformationList;
            this.aSystemInformation.Id = 32;
            this.aSystemInformation.ImageIndex = 35;
            this.aSystemInformation.LargeImageIndex = 35;
            this.aSystemInformation.Name = "aSystemInformation";
            toolTipTitleItem28.Text = "System Information";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Show the system information";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.aSystemInformation.SuperTip = superToolTip28;
            // 
            // aInformationList
            // 
            this.aInformationList.MenuCaption = "System Information";
            this.aInformationList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aInformationList.Name = "aInformationList";
            this.aInformationList.Ribbon = this.aRibbon;
            // 
            // aViewMenu
            // 
            this.aViewMenu.Caption = "View";
            this.aViewMenu.Description = "Show the available view(s)";
            this.aViewMenu.Id = 34;
            this.aViewMenu.ImageIndex = 37;
            this.aViewMenu.LargeImageIndex = 37;
            this.aViewMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aViewAdd)});
            this.aViewMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aViewMenu.Name = "aViewMenu";
            this.aViewMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)));
            toolTipTitleItem29.Text = "View";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Show the available view(s)";
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipItem29);
            this.aViewMenu.SuperTip = superToolTip29;
            // 
            // aViewAdd
            // 
            this.aViewAdd.Caption = "Add View";
            this.aViewAdd.Description = "Add a new view";
            this.aViewAdd.Id = 43;
            this.aViewAdd.ImageIndex = 42;
            this.aViewAdd.LargeImageIndex = 42;
            this.aViewAdd.Name = "aViewAdd";
            toolTipTitleItem30.Text = "Add View";
            toolTipItem30.LeftIndent = 6;
            toolTipItem30.Text = "Add a new view";
            superToolTip30.Items.Add(toolTipTitleItem30);
            superToolTip30.Items.Add(toolTipItem30);
            this.aViewAdd.SuperTip = superToolTip30;
            // 
            // aChartMenu
            // 
            this.aChartMenu.Caption = "Chart";
            this.aChartMenu.Description = "Show the available chart(s)";
            this.aChartMenu.Id = 36;
            this.aChartMenu.ImageIndex = 38;
            this.aChartMenu.LargeImageIndex = 38;
            this.aChartMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aChartAdd)});
            this.aChartMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aChartMenu.Name = "aChartMenu";
            this.aChartMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)));
            toolTipTitleItem31.Text = "Chart";
            toolTipItem31.LeftIndent = 6;
            toolTipItem31.Text = "Show the available chart(s)";
            superToolTip31.Items.Add(toolTipTitleItem31);
            superToolTip31.Items.Add(toolTipItem31);
            this.aChartMenu.SuperTip = superToolTip31;
            // 
            // aChartAdd
            // 
            this.aChartAdd.Caption = "Add Chart";
            this.aChartAdd.Description = "Add a new chart";
            this.aChartAdd.Id = 44;
            this.aChartAdd.ImageIndex = 42;
            this.aChartAdd.LargeImageIndex = 42;
            this.aChartAdd.Name = "aChartAdd";
            toolTipTitleItem32.Text = "Add Chart";
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Add a new chart";
            superToolTip32.Items.Add(toolTipTitleItem32);
            superToolTip32.Items.Add(toolTipItem32);
            this.aChartAdd.SuperTip = superToolTip32;
            // 
            // aReportMenu
            // 
            this.aReportMenu.Caption = "Report";
            this.aReportMenu.Description = "Show the available report(s)";
            this.aReportMenu.Id = 37;
            this.aReportMenu.ImageIndex = 40;
            this.aReportMenu.LargeImageIndex = 40;
            this.aReportMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aReportAdd)});
            this.aReportMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aReportMenu.Name = "aReportMenu";
            this.aReportMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)));
            toolTipTitleItem33.Text = "Report";
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Show the available report(s)";
            superToolTip33.Items.Add(toolTipTitleItem33);
            superToolTip33.Items.Add(toolTipItem33);
            this.aReportMenu.SuperTip = superToolTip33;
            // 
            // aReportAdd
            // 
            this.aReportAdd.Caption = "Add Report";
            this.aReportAdd.Description = "Add a new report";
            this.aReportAdd.Id = 40;
            this.aReportAdd.ImageIndex = 42;
            this.aReportAdd.LargeImageIndex = 42;
            this.aReportAdd.Name = "aReportAdd";
            toolTipTitleItem34.Text = "Add Report";
            toolTipItem34.LeftIndent = 6;
            toolTipItem34.Text = "Add a new report";
            superToolTip34.Items.Add(toolTipTitleItem34);
            superToolTip34.Items.Add(toolTipItem34);
            this.aReportAdd.SuperTip = superToolTip34;
            // 
            // aScheduleMenu
            // 
            this.aScheduleMenu.Caption = "Schedule";
            this.aScheduleMenu.Description = "Show the available schedule(s)";
            this.aScheduleMenu.Id = 38;
            this.aScheduleMenu.ImageIndex = 39;
            this.aScheduleMenu.LargeImageIndex = 39;
            this.aScheduleMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aScheduleAdd)});
            this.aScheduleMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aScheduleMenu.Name = "aScheduleMenu";
            this.aScheduleMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)));
            toolTipTitleItem35.Text = "Schedule";
            toolTipItem35.LeftIndent = 6;
            toolTipItem35.Text = "Show the available schedule(s)";
            superToolTip35.Items.Add(toolTipTitleItem35);
            superToolTip35.Items.Add(toolTipItem35);
            this.aScheduleMenu.SuperTip = superToolTip35;
            // 
            // aScheduleAdd
            // 
            this.aScheduleAdd.Caption = "Add Schedule";
            this.aScheduleAdd.Description = "Add a new schedule";
            this.aScheduleAdd.Id = 42;
            this.aScheduleAdd.ImageIndex = 42;
            this.aScheduleAdd.LargeImageIndex = 42;
            this.aScheduleAdd.Name = "aScheduleAdd";
            toolTipTitleItem36.Text = "Add Schedule";
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Add a new schedule";
            superToolTip36.Items.Add(toolTipTitleItem36);
            superToolTip36.Items.Add(toolTipItem36);
            this.aScheduleAdd.SuperTip = superToolTip36;
            // 
            // aMailMenu
            // 
            this.aMailMenu.Caption = "Mail";
            this.aMailMenu.Description = "Show the available mail(s)";
            this.aMailMenu.Id = 39;
            this.aMailMenu.ImageIndex = 41;
            this.aMailMenu.LargeImageIndex = 41;
            this.aMailMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aMailAdd)});
            this.aMailMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aMailMenu.Name = "aMailMenu";
            this.aMailMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large)));
            toolTipTitleItem37.Text = "Mail";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Show the available mail(s)";
            superToolTip37.Items.Add(toolTipTitleItem37);
            superToolTip37.Items.Add(toolTipItem37);
            this.aMailMenu.SuperTip = superToolTip37;
            // 
            // aMailAdd
            // 
            this.aMailAdd.Caption = "Add Mail";
            this.aMailAdd.Description = "Add a new mail";
            this.aMailAdd.Id = 45;
            this.aMailAdd.ImageIndex = 42;
            this.aMailAdd.LargeImageIndex = 42;
            this.aMailAdd.Name = "aMailAdd";
            toolTipTitleItem38.Text = "Add Mail";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Add a new mail";
            superToolTip38.Items.Add(toolTipTitleItem38);
            superToolTip38.Items.Add(toolTipItem38);
            this.aMailAdd.SuperTip = superToolTip38;
            // 
            // aSkinGallery
            // 
            this.aSkinGallery.Caption = "Skin Gallery";
            this.aSkinGallery.Id = 46;
            this.aSkinGallery.Name = "aSkinGallery";
            // 
            // aInfoText
            // 
            this.aInfoText.Caption = "-";
            this.aInfoText.Id = 51;
            this.aInfoText.Name = "aInfoText";
            this.aInfoText.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // aStatusText
            // 
            this.aStatusText.Caption = "Ready";
            this.aStatusText.Id = 52;
            this.aStatusText.Name = "aStatusText";
            this.aStatusText.TextAlignment = System.Drawing.StringAlignment.Center;
            this.aStatusText.Width = 80;
            // 
            // aView
            // 
            this.aView.Caption = "View";
            this.aView.Description = "Add a new view";
            toolTipTitleItem39.Text = "View";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Show the available view(s)";
            superToolTip39.Items.Add(toolTipTitleItem39);
            superToolTip39.Items.Add(toolTipItem39);
            this.aView.DropDownSuperTip = superToolTip39;
            this.aView.Id = 53;
            this.aView.ImageIndex = 37;
            this.aView.LargeImageIndex = 37;
            this.aView.Name = "aView";
            toolTipTitleItem40.Text = "View";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Add a new view";
            superToolTip40.Items.Add(toolTipTitleItem40);
            superToolTip40.Items.Add(toolTipItem40);
            this.aView.SuperTip = superToolTip40;
            this.aView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aView_ItemClick);
            // 
            // aChart
            // 
            this.aChart.Caption = "Chart";
            this.aChart.Description = "Add a new chart";
            toolTipTitleItem41.Text = "Chart";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "Show the available chart(s)";
            superToolTip41.Items.Add(toolTipTitleItem41);
            superToolTip41.Items.Add(toolTipItem41);
            this.aChart.DropDownSuperTip = superToolTip41;
            this.aChart.Id = 54;
            this.aChart.ImageIndex = 38;
            this.aChart.LargeImageIndex = 38;
            this.aChart.Name = "aChart";
            toolTipTitleItem42.Text = "Chart";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Add a new chart";
            superToolTip42.Items.Add(toolTipTitleItem42);
            superToolTip42.Items.Add(toolTipItem42);
            this.aChart.SuperTip = superToolTip42;
            this.aChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aChart_ItemClick);
            // 
            // aReport
            // 
            this.aReport.Caption = "Report";
            this.aReport.Description = "Add a new report";
            toolTipTitleItem43.Text = "Report";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Show the available report(s)";
            superToolTip43.Items.Add(toolTipTitleItem43);
            superToolTip43.Items.Add(toolTipItem43);
            this.aReport.DropDownSuperTip = superToolTip43;
            this.aReport.Id = 55;
            this.aReport.ImageIndex = 40;
            this.aReport.LargeImageIndex = 40;
            this.aReport.Name = "aReport";
            toolTipTitleItem44.Text = "Report";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Add a new report";
            superToolTip44.Items.Add(toolTipTitleItem44);
            superToolTip44.Items.Add(toolTipItem44);
            this.aReport.SuperTip = superToolTip44;
            this.aReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aReport_ItemClick);
            // 
            // aSchedule
            // 
            this.aSchedule.Caption = "Schedule";
            this.aSchedule.Description = "Add a new schedule";
            toolTipTitleItem45.Text = "Schedule";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Show the available schedule(s)";
            superToolTip45.Items.Add(toolTipTitleItem45);
            superToolTip45.Items.Add(toolTipItem45);
            this.aSchedule.DropDownSuperTip = superToolTip45;
            this.aSchedule.Id = 56;
            this.aSchedule.ImageIndex = 39;
            this.aSchedule.LargeImageIndex = 39;
            this.aSchedule.Name = "aSchedule";
            toolTipTitleItem46.Text = "Schedule";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "Add a new schedule";
            superToolTip46.Items.Add(toolTipTitleItem46);
            superToolTip46.Items.Add(toolTipItem46);
            this.aSchedule.SuperTip = superToolTip46;
            this.aSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSchedule_ItemClick);
            // 
            // aMail
            // 
            this.aMail.Caption = "Mail";
            this.aMail.Description = "Add a new mail";
            toolTipTitleItem47.Text = "Mail";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Show the available mail(s)";
            superToolTip47.Items.Add(toolTipTitleItem47);
            superToolTip47.Items.Add(toolTipItem47);
            this.aMail.DropDownSuperTip = superToolTip47;
            this.aMail.Id = 57;
            this.aMail.ImageIndex = 41;
            this.aMail.LargeImageIndex = 41;
            this.aMail.Name = "aMail";
            toolTipTitleItem48.Text = "Mail";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Add a new mail";
            superToolTip48.Items.Add(toolTipTitleItem48);
            superToolTip48.Items.Add(toolTipItem48);
            this.aMail.SuperTip = superToolTip48;
            this.aMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMail_ItemClick);
            // 
            // aDeleteItem
            // 
            this.aDeleteItem.Caption = "Delete";
            this.aDeleteItem.Description = "Delete this item";
            this.aDeleteItem.Id = 58;
            this.aDeleteItem.ImageIndex = 5;
            this.aDeleteItem.LargeImageIndex = 5;
            this.aDeleteItem.Name = "aDeleteItem";
            toolTipTitleItem49.Text = "Delete";
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Delete this item";
            superToolTip49.Items.Add(toolTipTitleItem49);
            superToolTip49.Items.Add(toolTipItem49);
            this.aDeleteItem.SuperTip = superToolTip49;
            this.aDeleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDeleteItem_ItemClick);
            // 
            // aCloneItem
            // 
            this.aCloneItem.Caption = "Clone";
            this.aCloneItem.Description = "Clone this item";
            this.aCloneItem.Id = 59;
            this.aCloneItem.ImageIndex = 43;
            this.aCloneItem.LargeImageIndex = 43;
            this.aCloneItem.Name = "aCloneItem";
            toolTipTitleItem50.Text = "Clone";
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "Clone this item";
            superToolTip50.Items.Add(toolTipTitleItem50);
            superToolTip50.Items.Add(toolTipItem50);
            this.aCloneItem.SuperTip = superToolTip50;
            this.aCloneItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCloneItem_ItemClick);
            // 
            // aDesignItem
            // 
            this.aDesignItem.Caption = "Design";
            this.aDesignItem.Description = "Design this item";
            this.aDesignItem.Id = 60;
            this.aDesignItem.ImageIndex = 49;
            this.aDesignItem.LargeImageIndex = 49;
            this.aDesignItem.Name = "aDesignItem";
            toolTipTitleItem51.Text = "Design";
            toolTipItem51.LeftIndent = 6;
            toolTipItem51.Text = "Design this item";
            superToolTip51.Items.Add(toolTipTitleItem51);
            superToolTip51.Items.Add(toolTipItem51);
            this.aDesignItem.SuperTip = superToolTip51;
            this.aDesignItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDesignItem_ItemClick);
            // 
            // aEditShortcut
            // 
            this.aEditShortcut.Caption = "Edit Shortcut";
            this.aEditShortcut.Description = "Edit the shortcut properties";
            this.aEditShortcut.Id = 61;
            this.aEditShortcut.ImageIndex = 52;
            this.aEditShortcut.LargeImageIndex = 52;
            this.aEditShortcut.Name = "aEditShortcut";
            toolTipTitleItem52.Text = "Edit Shortcut";
            toolTipItem52.LeftIndent = 6;
            toolTipItem52.Text = "Edit the shortcut properties";
            superToolTip52.Items.Add(toolTipTitleItem52);
            superToolTip52.Items.Add(toolTipItem52);
            this.aEditShortcut.SuperTip = superToolTip52;
            this.aEditShortcut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aEditShortcut_ItemClick);
            // 
            // aAddShortcut
            // 
            this.aAddShortcut.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aAddShortcut.Caption = "Add Shortcut";
            this.aAddShortcut.Description = "Add a new shortcut";
            this.aAddShortcut.DropDownControl = this.aShortcutPanelMenu;
            this.aAddShortcut.Id = 62;
            this.aAddShortcut.ImageIndex = 53;
            this.aAddShortcut.LargeImageIndex = 53;
            this.aAddShortcut.Name = "aAddShortcut";
            toolTipTitleItem53.Text = "Add Shortcut";
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Add a new shortcut";
            superToolTip53.Items.Add(toolTipTitleItem53);
            superToolTip53.Items.Add(toolTipItem53);
            this.aAddShortcut.SuperTip = superToolTip53;
            this.aAddShortcut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddShortcut_ItemClick);
            // 
            // aShortcutPanelMenu
            // 
            this.aShortcutPanelMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aShortcutPanelMenu.Name = "aShortcutPanelMenu";
            this.aShortcutPanelMenu.Ribbon = this.aRibbon;
            this.aShortcutPanelMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aShortcutPanelMenu_BeforePopup);
            // 
            // aRemoveShortcut
            // 
            this.aRemoveShortcut.Caption = "Remove Shortcut";
            this.aRemoveShortcut.Description = "Remove the shortcut from the panel";
            this.aRemoveShortcut.Id = 63;
            this.aRemoveShortcut.ImageIndex = 54;
            this.aRemoveShortcut.LargeImageIndex = 54;
            this.aRemoveShortcut.Name = "aRemoveShortcut";
            toolTipTitleItem54.Text = "Remove Shortcut";
            toolTipItem54.LeftIndent = 6;
            toolTipItem54.Text = "Remove the shortcut from the panel";
            superToolTip54.Items.Add(toolTipTitleItem54);
            superToolTip54.Items.Add(toolTipItem54);
            this.aRemoveShortcut.SuperTip = superToolTip54;
            this.aRemoveShortcut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRemoveShortcut_ItemClick);
            // 
            // aLoginLogout
            // 
            this.aLoginLogout.Caption = "Login";
            this.aLoginLogout.Description = "Login to access the Book";
            this.aLoginLogout.Id = 64;
            this.aLoginLogout.ImageIndex = 55;
            this.aLoginLogout.LargeImageIndex = 55;
            this.aLoginLogout.Name = "aLoginLogout";
            this.aLoginLogout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem55.Text = "Login";
            toolTipItem55.LeftIndent = 6;
            toolTipItem55.Text = "Login to access the Book";
            superToolTip55.Items.Add(toolTipTitleItem55);
            superToolTip55.Items.Add(toolTipItem55);
            this.aLoginLogout.SuperTip = superToolTip55;
            this.aLoginLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLoginLogout_ItemClick);
            // 
            // aDesignLayout
            // 
            this.aDesignLayout.Caption = "Design Layout";
            this.aDesignLayout.Description = "Design the home page layout";
            this.aDesignLayout.Id = 65;
            this.aDesignLayout.ImageIndex = 57;
            this.aDesignLayout.LargeImageIndex = 57;
            this.aDesignLayout.Name = "aDesignLayout";
            toolTipTitleItem56.Text = "Design Layout";
            toolTipItem56.LeftIndent = 6;
            toolTipItem56.Text = "Design the home page layout";
            superToolTip56.Items.Add(toolTipTitleItem56);
            superToolTip56.Items.Add(toolTipItem56);
            this.aDesignLayout.SuperTip = superToolTip56;
            this.aDesignLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDesignLayout_ItemClick);
            // 
            // aResetLayout
            // 
            this.aResetLayout.Caption = "Reset Layout";
            this.aResetLayout.Description = "Reset the home page layout";
            this.aResetLayout.Id = 66;
            this.aResetLayout.ImageIndex = 58;
            this.aResetLayout.LargeImageIndex = 58;
            this.aResetLayout.Name = "aResetLayout";
            toolTipTitleItem57.Text = "Reset Layout";
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "Reset the home page layout";
            superToolTip57.Items.Add(toolTipTitleItem57);
            superToolTip57.Items.Add(toolTipItem57);
            this.aResetLayout.SuperTip = superToolTip57;
            this.aResetLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aResetLayout_ItemClick);
            // 
            // aShowBookPanel
            // 
            this.aShowBookPanel.Caption = "Book Panel";
            this.aShowBookPanel.Checked = true;
            this.aShowBookPanel.Description = "Show the book panel";
            this.aShowBookPanel.Id = 68;
            this.aShowBookPanel.ImageIndex = 59;
            this.aShowBookPanel.LargeImageIndex = 59;
            this.aShowBookPanel.Name = "aShowBookPanel";
            this.aShowBookPanel.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem58.Text = "Book Panel";
            toolTipItem58.LeftIndent = 6;
            toolTipItem58.Text = "Show the book panel";
            superToolTip58.Items.Add(toolTipTitleItem58);
            superToolTip58.Items.Add(toolTipItem58);
            this.aShowBookPanel.SuperTip = superToolTip58;
            this.aShowBookPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aShowBookPanel_CheckedChanged);
            // 
            // aShowStatusBar
            // 
            this.aShowStatusBar.Caption = "Status Bar";
            this.aShowStatusBar.Checked = true;
            this.aShowStatusBar.Description = "Show the status bar";
            this.aShowStatusBar.Id = 69;
            this.aShowStatusBar.ImageIndex = 60;
            this.aShowStatusBar.LargeImageIndex = 60;
            this.aShowStatusBar.Name = "aShowStatusBar";
            this.aShowStatusBar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem59.Text = "Status Bar";
            toolTipItem59.LeftIndent = 6;
            toolTipItem59.Text = "Show the status bar";
            superToolTip59.Items.Add(toolTipTitleItem59);
            superToolTip59.Items.Add(toolTipItem59);
            this.aShowStatusBar.SuperTip = superToolTip59;
            this.aShowStatusBar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aShowStatusBar_CheckedChanged);
            // 
            // aRecycleBin
            // 
            this.aRecycleBin.Caption = "Recycle Bin";
            this.aRecycleBin.Description = "Show the recycle bin";
            this.aRecycleBin.Id = 70;
            this.aRecycleBin.ImageIndex = 61;
            this.aRecycleBin.LargeImageIndex = 61;
            this.aRecycleBin.Name = "aRecycleBin";
            toolTipTitleItem60.Text = "Recycle Bin";
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = "Show the recycle bin";
            superToolTip60.Items.Add(toolTipTitleItem60);
            superToolTip60.Items.Add(toolTipItem60);
            this.aRecycleBin.SuperTip = superToolTip60;
            this.aRecycleBin.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.aRecycleBin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRecycleBin_ItemClick);
            // 
            // aRecycleIn
            // 
            this.aRecycleIn.Caption = "Put In";
            this.aRecycleIn.Description = "Put in the recycle bin";
            this.aRecycleIn.Id = 71;
            this.aRecycleIn.ImageIndex = 62;
            this.aRecycleIn.LargeImageIndex = 62;
            this.aRecycleIn.Name = "aRecycleIn";
            toolTipTitleItem61.Text = "Put In";
            toolTipItem61.LeftIndent = 6;
            toolTipItem61.Text = "Put in the recycle bin";
            superToolTip61.Items.Add(toolTipTitleItem61);
            superToolTip61.Items.Add(toolTipItem61);
            this.aRecycleIn.SuperTip = superToolTip61;
            this.aRecycleIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRecycleIn_ItemClick);
            // 
            // aRecycleOut
            // 
            this.aRecycleOut.Caption = "Cleanup";
            this.aRecycleOut.Description = "Cleanup the recycle bin";
            this.aRecycleOut.Id = 72;
            this.aRecycleOut.ImageIndex = 63;
            this.aRecycleOut.LargeImageIndex = 63;
            this.aRecycleOut.Name = "aRecycleOut";
            toolTipTitleItem62.Text = "Cleanup";
            toolTipItem62.LeftIndent = 6;
            toolTipItem62.Text = "Cleanup the recycle bin";
            superToolTip62.Items.Add(toolTipTitleItem62);
            superToolTip62.Items.Add(toolTipItem62);
            this.aRecycleOut.SuperTip = superToolTip62;
            this.aRecycleOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.aRecycleOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRecycleOut_ItemClick);
            // 
            // aAddDashboard
            // 
            this.aAddDashboard.Caption = "Add Widget";
            this.aAddDashboard.Description = "Add a new widget to the dashboard";
            this.aAddDashboard.Id = 73;
            this.aAddDashboard.ImageIndex = 64;
            this.aAddDashboard.LargeImageIndex = 64;
            this.aAddDashboard.Name = "aAddDashboard";
            toolTipTitleItem63.Text = "Add Widget";
            toolTipItem63.LeftIndent = 6;
            toolTipItem63.Text = "Add a new widget to the dashboard";
            superToolTip63.Items.Add(toolTipTitleItem63);
            superToolTip63.Items.Add(toolTipItem63);
            this.aAddDashboard.SuperTip = superToolTip63;
            this.aAddDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddDashboard_ItemClick);
            // 
            // aRemoveDashboard
            // 
            this.aRemoveDashboard.Caption = "Remove Widget";
            this.aRemoveDashboard.Description = "Remove widget from the dashboard";
            this.aRemoveDashboard.Id = 74;
            this.aRemoveDashboard.ImageIndex = 65;
            this.aRemoveDashboard.LargeImageIndex = 65;
            this.aRemoveDashboard.Name = "aRemoveDashboard";
            toolTipTitleItem64.Text = "Remove Widget";
            toolTipItem64.LeftIndent = 6;
            toolTipItem64.Text = "Remove widget from the dashboard";
            superToolTip64.Items.Add(toolTipTitleItem64);
            superToolTip64.Items.Add(toolTipItem64);
            this.aRemoveDashboard.SuperTip = superToolTip64;
            this.aRemoveDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRemoveDashboard_ItemClick);
            // 
            // aRefreshDashboard
            // 
            this.aRefreshDashboard.Caption = "Refresh";
            this.aRefreshDashboard.Description = "Refresh all widgets data";
            this.aRefreshDashboard.Id = 75;
            this.aRefreshDashboard.ImageIndex = 66;
            this.aRefreshDashboard.LargeImageIndex = 66;
            this.aRefreshDashboard.Name = "aRefreshDashboard";
            toolTipTitleItem65.Text = "Refresh";
            toolTipItem65.LeftIndent = 6;
            toolTipItem65.Text = "Refresh all widgets data";
            superToolTip65.Items.Add(toolTipTitleItem65);
            superToolTip65.Items.Add(toolTipItem65);
            this.aRefreshDashboard.SuperTip = superToolTip65;
            this.aRefreshDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRefreshDashboard_ItemClick);
            // 
            // aRemoveAllDashboard
            // 
            this.aRemoveAllDashboard.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aRemoveAllDashboard.Caption = "Remove";
            this.aRemoveAllDashboard.Description = "Remove all widgets from the dashboard";
            this.aRemoveAllDashboard.DropDownControl = this.aDashboardListMenu;
            toolTipTitleItem66.Text = "Remove";
            toolTipItem66.LeftIndent = 6;
            toolTipItem66.Text = "Remove a widget from the dashboard";
            superToolTip66.Items.Add(toolTipTitleItem66);
            superToolTip66.Items.Add(toolTipItem66);
            this.aRemoveAllDashboard.DropDownSuperTip = superToolTip66;
            this.aRemoveAllDashboard.Id = 76;
            this.aRemoveAllDashboard.ImageIndex = 65;
            this.aRemoveAllDashboard.LargeImageIndex = 65;
            this.aRemoveAllDashboard.Name = "aRemoveAllDashboard";
            toolTipTitleItem67.Text = "Remove";
            toolTipItem67.LeftIndent = 6;
            toolTipItem67.Text = "Remove all widgets from the dashboard";
            superToolTip67.Items.Add(toolTipTitleItem67);
            superToolTip67.Items.Add(toolTipItem67);
            this.aRemoveAllDashboard.SuperTip = superToolTip67;
            this.aRemoveAllDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRemoveAllDashboard_ItemClick);
            // 
            // aDashboardListMenu
            // 
            this.aDashboardListMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aDashboardListMenu.Name = "aDashboardListMenu";
            this.aDashboardListMenu.Ribbon = this.aRibbon;
            this.aDashboardListMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aDashboardListMenu_BeforePopup);
            // 
            // aTag
            // 
            this.aTag.Caption = "Cloud";
            this.aTag.Description = "Show the tag cloud";
            this.aTag.Id = 78;
            this.aTag.ImageIndex = 67;
            this.aTag.LargeImageIndex = 67;
            this.aTag.Name = "aTag";
            toolTipTitleItem68.Text = "Cloud";
            toolTipItem68.LeftIndent = 6;
            toolTipItem68.Text = "Show the tag cloud";
            superToolTip68.Items.Add(toolTipTitleItem68);
            superToolTip68.Items.Add(toolTipItem68);
            this.aTag.SuperTip = superToolTip68;
            this.aTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aTag_CheckedChanged);
            // 
            // aMailOptions
            // 
            this.aMailOptions.Caption = "Email";
            this.aMailOptions.Description = "Show the email server options";
            this.aMailOptions.Id = 79;
            this.aMailOptions.ImageIndex = 68;
            this.aMailOptions.LargeImageIndex = 68;
            this.aMailOptions.Name = "aMailOptions";
            toolTipTitleItem69.Text = "Email";
            toolTipItem69.LeftIndent = 6;
            toolTipItem69.Text = "Show the email server options";
            superToolTip69.Items.Add(toolTipTitleItem69);
            superToolTip69.Items.Add(toolTipItem69);
            this.aMailOptions.SuperTip = superToolTip69;
            this.aMailOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMailOptions_ItemClick);
            // 
            // aPatternOptions
            // 
            this.aPatternOptions.Caption = "Pattern";
            this.aPatternOptions.Description = "Show the default value pattern options";
            this.aPatternOptions.Id = 80;
            this.aPatternOptions.ImageIndex = 69;
            this.aPatternOptions.LargeImageIndex = 69;
            this.aPatternOptions.Name = "aPatternOptions";
            toolTipTitleItem70.Text = "Pattern";
            toolTipItem70.LeftIndent = 6;
            toolTipItem70.Text = "Show the default value pattern options";
            superToolTip70.Items.Add(toolTipTitleItem70);
            superToolTip70.Items.Add(toolTipItem70);
            this.aPatternOptions.SuperTip = superToolTip70;
            this.aPatternOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPatternOptions_ItemClick);
            // 
            // aTagRefresh
            // 
            this.aTagRefresh.Caption = "Reload";
            this.aTagRefresh.Description = "Reload the tag cloud";
            this.aTagRefresh.Id = 81;
            this.aTagRefresh.ImageIndex = 70;
            this.aTagRefresh.LargeImageIndex = 70;
            this.aTagRefresh.Name = "aTagRefresh";
            toolTipTitleItem71.Text = "Reload";
            toolTipItem71.LeftIndent = 6;
            toolTipItem71.Text = "Reload the tag cloud";
            superToolTip71.Items.Add(toolTipTitleItem71);
            superToolTip71.Items.Add(toolTipItem71);
            this.aTagRefresh.SuperTip = superToolTip71;
            this.aTagRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aTagRefresh_ItemClick);
            // 
            // aSetupDashboard
            // 
            this.aSetupDashboard.Caption = "Setup";
            this.aSetupDashboard.Description = "Setup the dashboard";
            this.aSetupDashboard.Id = 82;
            this.aSetupDashboard.ImageIndex = 71;
            this.aSetupDashboard.LargeImageIndex = 71;
            this.aSetupDashboard.Name = "aSetupDashboard";
            toolTipTitleItem72.Text = "Setup";
            toolTipItem72.LeftIndent = 6;
            toolTipItem72.Text = "Setup the dashboard";
            superToolTip72.Items.Add(toolTipTitleItem72);
            superToolTip72.Items.Add(toolTipItem72);
            this.aSetupDashboard.SuperTip = superToolTip72;
            // 
            // aNoItem
            // 
            this.aNoItem.Caption = "(No Item)";
            this.aNoItem.Enabled = false;
            this.aNoItem.Id = 83;
            this.aNoItem.ImageIndex = 72;
            this.aNoItem.LargeImageIndex = 72;
            this.aNoItem.Name = "aNoItem";
            // 
            // aSetupDashboardMenu
            // 
            this.aSetupDashboardMenu.Caption = "Setup";
            this.aSetupDashboardMenu.Description = "Setup a widget";
            this.aSetupDashboardMenu.Id = 84;
            this.aSetupDashboardMenu.ImageIndex = 71;
            this.aSetupDashboardMenu.LargeImageIndex = 71;
            this.aSetupDashboardMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aSetupDashboardMenu.Name = "aSetupDashboardMenu";
            toolTipTitleItem73.Text = "Setup";
            toolTipItem73.LeftIndent = 6;
            toolTipItem73.Text = "Setup a widget";
            superToolTip73.Items.Add(toolTipTitleItem73);
            superToolTip73.Items.Add(toolTipItem73);
            this.aSetupDashboardMenu.SuperTip = superToolTip73;
            this.aSetupDashboardMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.aSetupDashboardMenu.GetItemData += new System.EventHandler(this.aSetupDashboardMenu_GetItemData);
            // 
            // aHome
            // 
            this.aHome.Caption = "Home Page";
            this.aHome.Description = "Goto the es-Builder home page";
            this.aHome.Id = 85;
            this.aHome.ImageIndex = 73;
            this.aHome.LargeImageIndex = 73;
            this.aHome.Name = "aHome";
            toolTipTitleItem74.Text = "Home Page";
            toolTipItem74.LeftIndent = 6;
            toolTipItem74.Text = "Goto the es-Builder home page";
            superToolTip74.Items.Add(toolTipTitleItem74);
            superToolTip74.Items.Add(toolTipItem74);
            this.aHome.SuperTip = superToolTip74;
            this.aHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aHome_ItemClick);
            // 
            // aUpdate
            // 
            this.aUpdate.Caption = "Update";
            this.aUpdate.Description = "Check whether the update is available";
            this.aUpdate.Id = 86;
            this.aUpdate.ImageIndex = 74;
            this.aUpdate.LargeImageIndex = 74;
            this.aUpdate.Name = "aUpdate";
            toolTipTitleItem75.Text = "Update";
            toolTipItem75.LeftIndent = 6;
            toolTipItem75.Text = "Check whether the update is available";
            superToolTip75.Items.Add(toolTipTitleItem75);
            superToolTip75.Items.Add(toolTipItem75);
            this.aUpdate.SuperTip = superToolTip75;
            this.aUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aUpdate_ItemClick);
            // 
            // aFaq
            // 
            this.aFaq.Caption = "FAQ";
            this.aFaq.Description = "Frequently Asked Questions";
            this.aFaq.Id = 87;
            this.aFaq.ImageIndex = 75;
            this.aFaq.LargeImageIndex = 75;
            this.aFaq.Name = "aFaq";
            toolTipTitleItem76.Text = "FAQ";
            toolTipItem76.LeftIndent = 6;
            toolTipItem76.Text = "Frequently Asked Questions";
            superToolTip76.Items.Add(toolTipTitleItem76);
            superToolTip76.Items.Add(toolTipItem76);
            this.aFaq.SuperTip = superToolTip76;
            this.aFaq.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFaq_ItemClick);
            // 
            // aHelpContents
            // 
            this.aHelpContents.Caption = "Contents";
            this.aHelpContents.Description = "Show the help contents";
            this.aHelpContents.Id = 88;
            this.aHelpContents.ImageIndex = 77;
            this.aHelpContents.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.aHelpContents.LargeImageIndex = 77;
            this.aHelpContents.Name = "aHelpContents";
            toolTipTitleItem77.Text = "Contents";
            toolTipItem77.LeftIndent = 6;
            toolTipItem77.Text = "Show the help contents";
            superToolTip77.Items.Add(toolTipTitleItem77);
            superToolTip77.Items.Add(toolTipItem77);
            this.aHelpContents.SuperTip = superToolTip77;
            this.aHelpContents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aHelpContents_ItemClick);
            // 
            // aForum
            // 
            this.aForum.Caption = "Forum";
            this.aForum.Description = "Goto the es-Builder forum";
            this.aForum.Id = 89;
            this.aForum.ImageIndex = 78;
            this.aForum.LargeImageIndex = 78;
            this.aForum.Name = "aForum";
            toolTipTitleItem78.Text = "Forum";
            toolTipItem78.LeftIndent = 6;
            toolTipItem78.Text = "Goto the es-Builder forum";
            superToolTip78.Items.Add(toolTipTitleItem78);
            superToolTip78.Items.Add(toolTipItem78);
            this.aForum.SuperTip = superToolTip78;
            this.aForum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aForum_ItemClick);
            // 
            // aAbout
            // 
            this.aAbout.Caption = "About";
            this.aAbout.Description = "About the es-Builder";
            this.aAbout.Id = 90;
            this.aAbout.ImageIndex = 76;
            this.aAbout.LargeImageIndex = 76;
            this.aAbout.Name = "aAbout";
            toolTipTitleItem79.Text = "About";
            toolTipItem79.LeftIndent = 6;
            toolTipItem79.Text = "About the es-Builder";
            superToolTip79.Items.Add(toolTipTitleItem79);
            superToolTip79.Items.Add(toolTipItem79);
            this.aAbout.SuperTip = superToolTip79;
            this.aAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAbout_ItemClick);
            // 
            // aPurchase
            // 
            this.aPurchase.Caption = "Purchase";
            this.aPurchase.Description = "Purchase a es-Builder license";
            this.aPurchase.Id = 91;
            this.aPurchase.ImageIndex = 79;
            this.aPurchase.LargeImageIndex = 79;
            this.aPurchase.Name = "aPurchase";
            toolTipTitleItem80.Text = "Purchase";
            toolTipItem80.LeftIndent = 6;
            toolTipItem80.Text = "Purchase a es-Builder license";
            superToolTip80.Items.Add(toolTipTitleItem80);
            superToolTip80.Items.Add(toolTipItem80);
            this.aPurchase.SuperTip = superToolTip80;
            this.aPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPurchase_ItemClick);
            // 
            // aScheduleShowDefault
            // 
            this.aScheduleShowDefault.Caption = "Default";
            this.aScheduleShowDefault.Description = "Show the default schedule";
            this.aScheduleShowDefault.Id = 93;
            this.aScheduleShowDefault.ImageIndex = 80;
            this.aScheduleShowDefault.LargeImageIndex = 80;
            this.aScheduleShowDefault.Name = "aScheduleShowDefault";
            toolTipTitleItem81.Text = "Default";
            toolTipItem81.LeftIndent = 6;
            toolTipItem81.Text = "Show the default schedule";
            superToolTip81.Items.Add(toolTipTitleItem81);
            superToolTip81.Items.Add(toolTipItem81);
            this.aScheduleShowDefault.SuperTip = superToolTip81;
            this.aScheduleShowDefault.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aScheduleShowToday_DownChanged);
            this.aScheduleShowDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aScheduleShowToday_ItemClick);
            // 
            // aScheduleShowOptions
            // 
            this.aScheduleShowOptions.Caption = "Design";
            this.aScheduleShowOptions.Description = "Design the default schedule";
            this.aScheduleShowOptions.Id = 94;
            this.aScheduleShowOptions.ImageIndex = 81;
            this.aScheduleShowOptions.LargeImageIndex = 81;
            this.aScheduleShowOptions.Name = "aScheduleShowOptions";
            toolTipTitleItem82.Text = "Design";
            toolTipItem82.LeftIndent = 6;
            toolTipItem82.Text = "Design the default schedule";
            superToolTip82.Items.Add(toolTipTitleItem82);
            superToolTip82.Items.Add(toolTipItem82);
            this.aScheduleShowOptions.SuperTip = superToolTip82;
            this.aScheduleShowOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aScheduleShowOptions_ItemClick);
            // 
            // aUserPassword
            // 
            this.aUserPassword.Caption = "User Password";
            this.aUserPassword.Description = "Change the user password";
            this.aUserPassword.Id = 95;
            this.aUserPassword.ImageIndex = 82;
            this.aUserPassword.LargeImageIndex = 82;
            this.aUserPassword.Name = "aUserPassword";
            toolTipTitleItem83.Text = "User Password";
            toolTipItem83.LeftIndent = 6;
            toolTipItem83.Text = "Change the user password";
            superToolTip83.Items.Add(toolTipTitleItem83);
            superToolTip83.Items.Add(toolTipItem83);
            this.aUserPassword.SuperTip = superToolTip83;
            this.aUserPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aUserPassword_ItemClick);
            // 
            // aAppPanel
            // 
            this.aAppPanel.Caption = "Application Panel";
            this.aAppPanel.Description = "Show the application panel";
            this.aAppPanel.Id = 97;
            this.aAppPanel.ImageIndex = 85;
            this.aAppPanel.LargeImageIndex = 85;
            this.aAppPanel.Name = "aAppPanel";
            toolTipTitleItem84.Text = "Application Panel";
            toolTipItem84.LeftIndent = 6;
            toolTipItem84.Text = "Show the application panel";
            superToolTip84.Items.Add(toolTipTitleItem84);
            superToolTip84.Items.Add(toolTipItem84);
            this.aAppPanel.SuperTip = superToolTip84;
            this.aAppPanel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.aAppPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aAppPanel_CheckedChanged);
            // 
            // aConnectionOptions
            // 
            this.aConnectionOptions.Caption = "Connection";
            this.aConnectionOptions.Description = "Show the MSSql connection options";
            this.aConnectionOptions.Id = 98;
            this.aConnectionOptions.ImageIndex = 86;
            this.aConnectionOptions.LargeImageIndex = 86;
            this.aConnectionOptions.Name = "aConnectionOptions";
            toolTipTitleItem85.Text = "Connection";
            toolTipItem85.LeftIndent = 6;
            toolTipItem85.Text = "Show the MSSql connection options";
            superToolTip85.Items.Add(toolTipTitleItem85);
            superToolTip85.Items.Add(toolTipItem85);
            this.aConnectionOptions.SuperTip = superToolTip85;
            this.aConnectionOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aConnectionOptions_ItemClick);
            // 
            // aConstantOptions
            // 
            this.aConstantOptions.Caption = "Constant";
            this.aConstantOptions.Description = "Show the global constant list";
            this.aConstantOptions.Id = 99;
            this.aConstantOptions.ImageIndex = 87;
            this.aConstantOptions.LargeImageIndex = 87;
            this.aConstantOptions.Name = "aConstantOptions";
            toolTipTitleItem86.Text = "Constant";
            toolTipItem86.LeftIndent = 6;
            toolTipItem86.Text = "Show the global constant list";
            superToolTip86.Items.Add(toolTipTitleItem86);
            superToolTip86.Items.Add(toolTipItem86);
            this.aConstantOptions.SuperTip = superToolTip86;
            this.aConstantOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aConstantOptions_ItemClick);
            // 
            // aHomePage
            // 
            this.aHomePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCommonPageGroup,
            this.aCreatePageGroup,
            this.aSearchPageGroup,
            this.aTabTagPageGroup,
            this.aDashboardPageGroup,
            this.aSchedulePageGroup});
            this.aHomePage.MergeOrder = 0;
            this.aHomePage.Name = "aHomePage";
            this.aHomePage.Text = "Home";
            // 
            // aCommonPageGroup
            // 
            this.aCommonPageGroup.ItemLinks.Add(this.aLoginLogout);
            this.aCommonPageGroup.ItemLinks.Add(this.aDesignLayout, true);
            this.aCommonPageGroup.ItemLinks.Add(this.aResetLayout);
            this.aCommonPageGroup.ItemLinks.Add(this.aShowBookPanel, true);
            this.aCommonPageGroup.ItemLinks.Add(this.aShowStatusBar);
            this.aCommonPageGroup.ItemLinks.Add(this.aAppPanel, true);
            this.aCommonPageGroup.Name = "aCommonPageGroup";
            this.aCommonPageGroup.ShowCaptionButton = false;
            this.aCommonPageGroup.Text = "Common";
            // 
            // aCreatePageGroup
            // 
            this.aCreatePageGroup.ItemLinks.Add(this.aTableAdd, true);
            this.aCreatePageGroup.Name = "aCreatePageGroup";
            this.aCreatePageGroup.ShowCaptionButton = false;
            this.aCreatePageGroup.Text = "Create";
            // 
            // aSearchPageGroup
            // 
            this.aSearchPageGroup.ImageIndex = 22;
            this.aSearchPageGroup.ItemLinks.Add(this.aSearch);
            this.aSearchPageGroup.ItemLinks.Add(this.aSearchKeyCaption);
            this.aSearchPageGroup.ItemLinks.Add(this.aSearchKey);
            this.aSearchPageGroup.ItemLinks.Add(this.aSearchCheckListMenu);
            this.aSearchPageGroup.Name = "aSearchPageGroup";
            this.aSearchPageGroup.ShowCaptionButton = false;
            this.aSearchPageGroup.Text = "Search";
            // 
            // aTabTagPageGroup
            // 
            this.aTabTagPageGroup.ItemLinks.Add(this.aTag);
            this.aTabTagPageGroup.ItemLinks.Add(this.aTagRefresh);
            this.aTabTagPageGroup.Name = "aTabTagPageGroup";
            this.aTabTagPageGroup.ShowCaptionButton = false;
            this.aTabTagPageGroup.Text = "Tag";
            // 
            // aDashboardPageGroup
            // 
            this.aDashboardPageGroup.ImageIndex = 84;
            this.aDashboardPageGroup.ItemLinks.Add(this.aRefreshDashboard);
            this.aDashboardPageGroup.ItemLinks.Add(this.aSetupDashboardMenu);
            this.aDashboardPageGroup.ItemLinks.Add(this.aRemoveAllDashboard, true);
            this.aDashboardPageGroup.Name = "aDashboardPageGroup";
            this.aDashboardPageGroup.ShowCaptionButton = false;
            this.aDashboardPageGroup.Text = "Dashboard";
            // 
            // aSchedulePageGroup
            // 
            this.aSchedulePageGroup.ItemLinks.Add(this.aScheduleShowDefault);
            this.aSchedulePageGroup.ItemLinks.Add(this.aScheduleShowOptions);
            this.aSchedulePageGroup.Name = "aSchedulePageGroup";
            this.aSchedulePageGroup.ShowCaptionButton = false;
            this.aSchedulePageGroup.Text = "Schedule";
            // 
            // aToolsPage
            // 
            this.aToolsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aToolsProtectGroup,
            this.aToolsMaintenanceGroup,
            this.aToolsOptionsGroup,
            this.aToolsSkinGroup});
            this.aToolsPage.MergeOrder = 9999;
            this.aToolsPage.Name = "aToolsPage";
            this.aToolsPage.Text = "Tools";
            // 
            // aToolsProtectGroup
            // 
            this.aToolsProtectGroup.ItemLinks.Add(this.aUserPassword);
            this.aToolsProtectGroup.ItemLinks.Add(this.aPassword, true);
            this.aToolsProtectGroup.ItemLinks.Add(this.aUser);
            this.aToolsProtectGroup.Name = "aToolsProtectGroup";
            this.aToolsProtectGroup.ShowCaptionButton = false;
            this.aToolsProtectGroup.Text = "Protect";
            // 
            // aToolsMaintenanceGroup
            // 
            this.aToolsMaintenanceGroup.ItemLinks.Add(this.aPack);
            this.aToolsMaintenanceGroup.ItemLinks.Add(this.aBackup);
            this.aToolsMaintenanceGroup.ItemLinks.Add(this.aRecycleBin, true);
            this.aToolsMaintenanceGroup.ItemLinks.Add(this.aRecycleOut);
            this.aToolsMaintenanceGroup.Name = "aToolsMaintenanceGroup";
            this.aToolsMaintenanceGroup.ShowCaptionButton = false;
            this.aToolsMaintenanceGroup.Text = "Maintenance";
            // 
            // aToolsOptionsGroup
            // 
            this.aToolsOptionsGroup.ItemLinks.Add(this.aMailOptions);
            this.aToolsOptionsGroup.ItemLinks.Add(this.aPatternOptions);
            this.aToolsOptionsGroup.ItemLinks.Add(this.aConnectionOptions);
            this.aToolsOptionsGroup.ItemLinks.Add(this.aConstantOptions);
            this.aToolsOptionsGroup.Name = "aToolsOptionsGroup";
            this.aToolsOptionsGroup.ShowCaptionButton = false;
            this.aToolsOptionsGroup.Text = "Options";
            // 
            // aToolsSkinGroup
            // 
            this.aToolsSkinGroup.ItemLinks.Add(this.aSkinGallery);
            this.aToolsSkinGroup.Name = "aToolsSkinGroup";
            this.aToolsSkinGroup.ShowCaptionButton = false;
            this.aToolsSkinGroup.Text = "Skin";
            // 
            // aHelpPage
            // 
            this.aHelpPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aHelpPageGroup,
            this.aOnlinePageGroup,
            this.aRegistrationPageGroup,
            this.aResourcePageGroup});
            this.aHelpPage.MergeOrder = 9999;
            this.aHelpPage.Name = "aHelpPage";
            this.aHelpPage.Text = "Help";
            // 
            // aHelpPageGroup
            // 
            this.aHelpPageGroup.ItemLinks.Add(this.aHelpContents);
            this.aHelpPageGroup.ItemLinks.Add(this.aUpdate);
            this.aHelpPageGroup.ItemLinks.Add(this.aAbout, true);
            this.aHelpPageGroup.Name = "aHelpPageGroup";
            this.aHelpPageGroup.ShowCaptionButton = false;
            this.aHelpPageGroup.Text = "Help";
            // 
            // aOnlinePageGroup
            // 
            this.aOnlinePageGroup.ItemLinks.Add(this.aHome);
            this.aOnlinePageGroup.ItemLinks.Add(this.aFaq);
            this.aOnlinePageGroup.ItemLinks.Add(this.aForum);
            this.aOnlinePageGroup.ItemLinks.Add(this.aPurchase, true);
            this.aOnlinePageGroup.Name = "aOnlinePageGroup";
            this.aOnlinePageGroup.ShowCaptionButton = false;
            this.aOnlinePageGroup.Text = "Online";
            // 
            // aRegistrationPageGroup
            // 
            this.aRegistrationPageGroup.Name = "aRegistrationPageGroup";
            this.aRegistrationPageGroup.ShowCaptionButton = false;
            this.aRegistrationPageGroup.Text = "Registration";
            this.aRegistrationPageGroup.Visible = false;
            // 
            // aResourcePageGroup
            // 
            this.aResourcePageGroup.Name = "aResourcePageGroup";
            this.aResourcePageGroup.ShowCaptionButton = false;
            this.aResourcePageGroup.Text = "Resources";
            this.aResourcePageGroup.Visible = false;
            // 
            // aRibbonStatusBar
            // 
            this.aRibbonStatusBar.ItemLinks.Add(this.aPathText);
            this.aRibbonStatusBar.ItemLinks.Add(this.aProgressBar);
            this.aRibbonStatusBar.ItemLinks.Add(this.aInfoText, true);
            this.aRibbonStatusBar.ItemLinks.Add(this.aStatusText, true);
            this.aRibbonStatusBar.Location = new System.Drawing.Point(0, 568);
            this.aRibbonStatusBar.Name = "aRibbonStatusBar";
            this.aRibbonStatusBar.Ribbon = this.aRibbon;
            this.aRibbonStatusBar.Size = new System.Drawing.Size(930, 31);
            // 
            // aOpenRecentBook
            // 
            this.aOpenRecentBook.MenuCaption = "Open from Recently Used Book";
            this.aOpenRecentBook.Name = "aOpenRecentBook";
            this.aOpenRecentBook.Ribbon = this.aRibbon;
            this.aOpenRecentBook.ShowCaption = true;
            // 
            // aMainPanel
            // 
            this.aMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aMainPanel.Controls.Add(this.aApplicationRightPanel);
            this.aMainPanel.Controls.Add(this.aBookTab);
            this.aMainPanel.Controls.Add(this.aBookSplitter);
            this.aMainPanel.Controls.Add(this.aBookPanel);
            this.aMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainPanel.Location = new System.Drawing.Point(0, 147);
            this.aMainPanel.Name = "aMainPanel";
            this.aMainPanel.Size = new System.Drawing.Size(930, 421);
            this.aMainPanel.TabIndex = 2;
            // 
            // aBookTab
            // 
            this.aBookTab.AutoIDList = null;
            this.aBookTab.BufferCommandCollection = null;
            this.aBookTab.BufferCommandMode = false;
            this.aBookTab.Caption = null;
            this.aBookTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aBookTab.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aBookTab.FormKey = null;
            this.aBookTab.Image = null;
            this.aBookTab.InfoText = null;
            this.aBookTab.IsLoading = false;
            this.aBookTab.LargeImage = null;
            this.aBookTab.Location = new System.Drawing.Point(254, 0);
            this.aBookTab.Name = "aBookTab";
            this.aBookTab.OwnerForm = null;
            this.aBookTab.PathText = null;
            this.aBookTab.Size = new System.Drawing.Size(676, 421);
            this.aBookTab.StatusText = null;
            this.aBookTab.TabIndex = 2;
            this.aBookTab.TitleText = null;
            this.aBookTab.FocusedPageChanged += new System.EventHandler(this.aBookTab_FocusedPageChanged);
            // 
            // aBookSplitter
            // 
            this.aBookSplitter.Location = new System.Drawing.Point(249, 0);
            this.aBookSplitter.MinExtra = 500;
            this.aBookSplitter.MinSize = 200;
            this.aBookSplitter.Name = "aBookSplitter";
            this.aBookSplitter.Size = new System.Drawing.Size(5, 421);
            this.aBookSplitter.TabIndex = 1;
            this.aBookSplitter.TabStop = false;
            // 
            // aBookPanel
            // 
            this.aBookPanel.AutoIDList = null;
            this.aBookPanel.BufferCommandCollection = null;
            this.aBookPanel.BufferCommandMode = false;
            this.aBookPanel.Caption = null;
            this.aBookPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.aBookPanel.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aBookPanel.FormKey = null;
            this.aBookPanel.Image = null;
            this.aBookPanel.InfoText = null;
            this.aBookPanel.IsLoading = false;
            this.aBookPanel.LargeImage = null;
            this.aBookPanel.Location = new System.Drawing.Point(0, 0);
            this.aBookPanel.Name = "aBookPanel";
            this.aBookPanel.OwnerForm = null;
            this.aBookPanel.PathText = null;
            this.aBookPanel.Size = new System.Drawing.Size(249, 421);
            this.aBookPanel.StatusText = null;
            this.aBookPanel.Style = EvlaVia.BookWindows.Book.BookPanel.PanelStyle.NavigationPane;
            this.aBookPanel.TabIndex = 0;
            this.aBookPanel.TitleText = null;
            this.aBookPanel.PopupMenuRequest += new System.EventHandler<EvlaVia.BookWindows.Book.BookPanel.PopupMenuRequestArgs>(this.aBookPanel_PopupMenuRequest);
            this.aBookPanel.PanelItemClicked += new System.EventHandler<EvlaVia.BookWindows.Book.BookPanel.PanelItemClickedArgs>(this.aBookPanel_PanelItemClicked);
            // 
            // aBookPanelItemMenu
            // 
            this.aBookPanelItemMenu.ItemLinks.Add(this.aAddShortcut);
            this.aBookPanelItemMenu.ItemLinks.Add(this.aAddDashboard);
            this.aBookPanelItemMenu.ItemLinks.Add(this.aRemoveDashboard);
            this.aBookPanelItemMenu.ItemLinks.Add(this.aDesignItem, true);
            this.aBookPanelItemMenu.ItemLinks.Add(this.aCloneItem);
            this.aBookPanelItemMenu.ItemLinks.Add(this.aDeleteItem, true);
            this.aBookPanelItemMenu.ItemLinks.Add(this.aRecycleIn);
            this.aBookPanelItemMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aBookPanelItemMenu.Name = "aBookPanelItemMenu";
            this.aBookPanelItemMenu.Ribbon = this.aRibbon;
            this.aBookPanelItemMenu.ShowCaption = true;
            // 
            // aBookShortcutItemMenu
            // 
            this.aBookShortcutItemMenu.ItemLinks.Add(this.aEditShortcut);
            this.aBookShortcutItemMenu.ItemLinks.Add(this.aRemoveShortcut);
            this.aBookShortcutItemMenu.ItemLinks.Add(this.aDesignItem, true);
            this.aBookShortcutItemMenu.ItemLinks.Add(this.aCloneItem);
            this.aBookShortcutItemMenu.ItemLinks.Add(this.aDeleteItem, true);
            this.aBookShortcutItemMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aBookShortcutItemMenu.Name = "aBookShortcutItemMenu";
            this.aBookShortcutItemMenu.Ribbon = this.aRibbon;
            this.aBookShortcutItemMenu.ShowCaption = true;
            // 
            // aHomeShortcutItemMenu
            // 
            this.aHomeShortcutItemMenu.ItemLinks.Add(this.aEditShortcut);
            this.aHomeShortcutItemMenu.ItemLinks.Add(this.aRemoveShortcut);
            this.aHomeShortcutItemMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aHomeShortcutItemMenu.Name = "aHomeShortcutItemMenu";
            this.aHomeShortcutItemMenu.Ribbon = this.aRibbon;
            this.aHomeShortcutItemMenu.ShowCaption = true;
            // 
            // BaseBookRibbonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 599);
            this.Controls.Add(this.aMainPanel);
            this.Controls.Add(this.aRibbonStatusBar);
            this.Controls.Add(this.aRibbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseBookRibbonForm";
            this.Ribbon = this.aRibbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.aRibbonStatusBar;
            this.Text = "es-Builder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseBookRibbonForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaseBookRibbonForm_FormClosed);
            this.Shown += new System.EventHandler(this.BaseBookRibbonForm_Shown);
            this.LocationChanged += new System.EventHandler(this.BaseBookRibbonForm_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.BaseBookRibbonForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aApplicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aNewBookCategoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aApplicationRightPanel)).EndInit();
            this.aApplicationRightPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aRecentOpenedBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aAddTableMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aInformationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aShortcutPanelMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDashboardListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aOpenRecentBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainPanel)).EndInit();
            this.aMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aBookPanelItemMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aBookShortcutItemMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aHomeShortcutItemMenu)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
