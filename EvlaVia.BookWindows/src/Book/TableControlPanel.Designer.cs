using System;
namespace EvlaVia.BookWindows.Book
{
    public partial class TableControlPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableControlPanel));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem32 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem33 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem33 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem36 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem56 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem56 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem57 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem57 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem60 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem61 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem61 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem64 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem65 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem65 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem68 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem68 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip32 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem69 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem69 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip33 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem72 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem72 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem73 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem73 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip35 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem76 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip36 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem77 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem80 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem80 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem81 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem81 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem84 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem84 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem85 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem85 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip41 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem88 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem88 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip42 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem89 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem89 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip43 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem92 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem92 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip44 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem93 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem93 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip45 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem96 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem96 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip46 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem97 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem97 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip47 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem100 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem100 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem101 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem101 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem104 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem104 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem105 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem105 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem108 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem108 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem109 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem109 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem112 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem112 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem113 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem113 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip55 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem116 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem116 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip56 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem117 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem117 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip57 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem120 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem120 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip58 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem121 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem121 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip59 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem124 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem124 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem125 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem125 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip61 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem128 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem128 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip62 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem129 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip63 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem132 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem132 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip64 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem133 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem133 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip65 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem136 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem136 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip66 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem137 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem137 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip67 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem140 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem140 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip68 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem141 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem141 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip69 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem144 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem144 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip70 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem145 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem145 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip71 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem148 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem148 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip72 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem149 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem149 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip73 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem152 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem152 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip74 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem153 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem153 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem156 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem156 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem157 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem157 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem160 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem160 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip78 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem161 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem161 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip79 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem164 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem164 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip80 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem165 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem165 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip81 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem168 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem168 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip82 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem169 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem169 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip83 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem172 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem172 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip84 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem173 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem173 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip85 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem176 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem176 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip86 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem177 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem177 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip87 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem180 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem180 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip88 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem181 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem181 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip89 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem184 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem184 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip90 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem185 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem185 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip91 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem188 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem188 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip92 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem189 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem189 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip93 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem192 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem192 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip94 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem193 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem193 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip95 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem196 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem196 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip96 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem197 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem197 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip97 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem200 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem200 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip98 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem201 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem201 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip99 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem204 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem204 = new DevExpress.Utils.ToolTipItem();
            this.aRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.aSmallImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aMoveFirst = new DevExpress.XtraBars.BarButtonItem();
            this.aMovePrevious = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveNext = new DevExpress.XtraBars.BarButtonItem();
            this.aMoveLast = new DevExpress.XtraBars.BarButtonItem();
            this.aRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.aCheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.aUncheckAll = new DevExpress.XtraBars.BarButtonItem();
            this.aPrint = new DevExpress.XtraBars.BarButtonItem();
            this.aPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.aAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.aDelete = new DevExpress.XtraBars.BarButtonItem();
            this.aDuplicate = new DevExpress.XtraBars.BarButtonItem();
            this.aRollback = new DevExpress.XtraBars.BarButtonItem();
            this.aDeleteCheck = new DevExpress.XtraBars.BarButtonItem();
            this.aPrinterOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aLookup = new DevExpress.XtraBars.BarSubItem();
            this.aLock = new DevExpress.XtraBars.BarCheckItem();
            this.aReportList = new DevExpress.XtraBars.BarSubItem();
            this.aScheduleList = new DevExpress.XtraBars.BarSubItem();
            this.aViewList = new DevExpress.XtraBars.BarSubItem();
            this.aChartList = new DevExpress.XtraBars.BarSubItem();
            this.aMailList = new DevExpress.XtraBars.BarSubItem();
            this.aMining = new DevExpress.XtraBars.BarButtonItem();
            this.aImport = new DevExpress.XtraBars.BarSubItem();
            this.aImportCSV = new DevExpress.XtraBars.BarButtonItem();
            this.aImportBook = new DevExpress.XtraBars.BarButtonItem();
            this.aImportPackage = new DevExpress.XtraBars.BarButtonItem();
            this.aImportSpreadsheet = new DevExpress.XtraBars.BarButtonItem();
            this.aExport = new DevExpress.XtraBars.BarSubItem();
            this.aExportClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.aExportCSV = new DevExpress.XtraBars.BarButtonItem();
            this.aExportPackage = new DevExpress.XtraBars.BarButtonItem();
            this.aExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.aIncludeHeader = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.aExportDelimiter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aExportQuote = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.aGridMode = new DevExpress.XtraBars.BarCheckItem();
            this.aCardMode = new DevExpress.XtraBars.BarCheckItem();
            this.aTopBottomMode = new DevExpress.XtraBars.BarCheckItem();
            this.aLeftRightMode = new DevExpress.XtraBars.BarCheckItem();
            this.aGridShowGroup = new DevExpress.XtraBars.BarCheckItem();
            this.aGridShowFind = new DevExpress.XtraBars.BarCheckItem();
            this.aGridShowFilter = new DevExpress.XtraBars.BarCheckItem();
            this.aGridShowAdFilter = new DevExpress.XtraBars.BarCheckItem();
            this.aGridShowSummary = new DevExpress.XtraBars.BarCheckItem();
            this.aCardReset = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupMenuReset = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aCardResetC1 = new DevExpress.XtraBars.BarButtonItem();
            this.aCardResetC2 = new DevExpress.XtraBars.BarButtonItem();
            this.aCardResetC3 = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupExport = new DevExpress.XtraBars.BarSubItem();
            this.aPopupImport = new DevExpress.XtraBars.BarSubItem();
            this.aLayoutSelect = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupLayoutList = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aNoItem = new DevExpress.XtraBars.BarStaticItem();
            this.aLayoutSave = new DevExpress.XtraBars.BarButtonItem();
            this.aLayoutRemove = new DevExpress.XtraBars.BarButtonItem();
            this.aTag = new DevExpress.XtraBars.BarCheckItem();
            this.aLayoutCustomize = new DevExpress.XtraBars.BarButtonItem();
            this.aDesignTable = new DevExpress.XtraBars.BarButtonItem();
            this.aCloneTable = new DevExpress.XtraBars.BarButtonItem();
            this.aFilter = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupFilter = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aFilterClear = new DevExpress.XtraBars.BarButtonItem();
            this.aFilterSave = new DevExpress.XtraBars.BarButtonItem();
            this.aTableOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aDesignDetailTable = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupDesignDetailTables = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aAddDetailTable = new DevExpress.XtraBars.BarButtonItem();
            this.aRemoveDetailTable = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupRemoveDetailTables = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aSendChecked = new DevExpress.XtraBars.BarCheckItem();
            this.aSendVisible = new DevExpress.XtraBars.BarCheckItem();
            this.aSendCurrent = new DevExpress.XtraBars.BarCheckItem();
            this.aReportAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aScheduleAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aChartAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aViewAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aMailAdd = new DevExpress.XtraBars.BarButtonItem();
            this.aAddPluginMenu = new DevExpress.XtraBars.BarSubItem();
            this.aDesignPluginMenu = new DevExpress.XtraBars.BarSubItem();
            this.aDeletePluginMenu = new DevExpress.XtraBars.BarSubItem();
            this.aDesignDetailTableMenu = new DevExpress.XtraBars.BarSubItem();
            this.aRemoveDetailTableMenu = new DevExpress.XtraBars.BarSubItem();
            this.aImportData = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupImportDetailTables = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aIncludeMemo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.aIncludeTag = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.aImportDataPopup = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupMenuImportDetailTables = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aUpdateSummary = new DevExpress.XtraBars.BarButtonItem();
            this.aGridFormatCondition = new DevExpress.XtraBars.BarButtonItem();
            this.aConstantPanel = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupConstantDetailTables = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aLookupDialog = new DevExpress.XtraBars.BarCheckItem();
            this.aSearchReplace = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupReplaceDetailTables = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aSummaryPanel = new DevExpress.XtraBars.BarButtonItem();
            this.aSummaryPanelOptions = new DevExpress.XtraBars.BarButtonItem();
            this.aSummaryPanelFormatCondition = new DevExpress.XtraBars.BarButtonItem();
            this.aSummaryPanelRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.aDataCopy = new DevExpress.XtraBars.BarButtonItem();
            this.aDataPaste = new DevExpress.XtraBars.BarButtonItem();
            this.aDataInternalClipboard = new DevExpress.XtraBars.BarButtonItem();
            this.aDataInternalClipboardMenu = new DevExpress.XtraBars.BarButtonItem();
            this.aPopupMenuInternalClipboard = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aLargeImages = new DevExpress.Utils.ImageCollection(this.components);
            this.aRecordPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aRecordSelectionGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aRecordEditingGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aRecordPrintingGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aDataPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aDataSendGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aDataImportGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aLayoutPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aCardGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aLayoutModeGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aGridGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aLookupGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aSummaryGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aStructurePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aStructureTableGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aStructureDetailGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aPluginGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.aPopupInternalClipboard = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aPopupMenuDelete = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMainSplit = new DevExpress.XtraEditors.SplitContainerControl();
            this.aMainGrid = new EvlaVia.BookWindows.Layout.GridLayoutControl();
            this.aPopupMenuGridDataRow = new DevExpress.XtraBars.PopupMenu(this.components);
            this.aMainCard = new EvlaVia.BookWindows.Layout.CardLayoutControl();
            this.aFooterPanel = new DevExpress.XtraEditors.PanelControl();
            this.aPathLabel = new DevExpress.XtraEditors.LabelControl();
            this.aInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.aStatusLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupLayoutList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupDesignDetailTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupRemoveDetailTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupImportDetailTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuImportDetailTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupConstantDetailTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupReplaceDetailTables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuInternalClipboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupInternalClipboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).BeginInit();
            this.aMainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuGridDataRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFooterPanel)).BeginInit();
            this.aFooterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // aRibbon
            // 
            this.aRibbon.ApplicationButtonText = null;
            // 
            // 
            // 
            this.aRibbon.ExpandCollapseItem.Id = 0;
            this.aRibbon.Images = this.aSmallImages;
            this.aRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.aRibbon.ExpandCollapseItem,
            this.aMoveFirst,
            this.aMovePrevious,
            this.aMoveNext,
            this.aMoveLast,
            this.aRefresh,
            this.aCheckAll,
            this.aUncheckAll,
            this.aPrint,
            this.aPrintPreview,
            this.aAddNew,
            this.aDelete,
            this.aDuplicate,
            this.aRollback,
            this.aDeleteCheck,
            this.aPrinterOptions,
            this.aLookup,
            this.aLock,
            this.aReportList,
            this.aScheduleList,
            this.aViewList,
            this.aChartList,
            this.aMailList,
            this.aMining,
            this.aImport,
            this.aExport,
            this.aImportCSV,
            this.aExportCSV,
            this.aImportPackage,
            this.aExportPackage,
            this.aIncludeHeader,
            this.aExportDelimiter,
            this.aImportBook,
            this.aExportClipboard,
            this.aExportQuote,
            this.aImportSpreadsheet,
            this.aGridMode,
            this.aCardMode,
            this.aTopBottomMode,
            this.aLeftRightMode,
            this.aGridShowGroup,
            this.aGridShowFind,
            this.aGridShowFilter,
            this.aGridShowAdFilter,
            this.aGridShowSummary,
            this.aCardReset,
            this.aCardResetC1,
            this.aCardResetC2,
            this.aCardResetC3,
            this.aPopupExport,
            this.aPopupImport,
            this.aLayoutSelect,
            this.aLayoutSave,
            this.aLayoutRemove,
            this.aNoItem,
            this.aTag,
            this.aLayoutCustomize,
            this.aDesignTable,
            this.aCloneTable,
            this.aFilter,
            this.aFilterSave,
            this.aFilterClear,
            this.aTableOptions,
            this.aDesignDetailTable,
            this.aAddDetailTable,
            this.aRemoveDetailTable,
            this.aSendChecked,
            this.aSendVisible,
            this.aSendCurrent,
            this.aReportAdd,
            this.aScheduleAdd,
            this.aChartAdd,
            this.aViewAdd,
            this.aMailAdd,
            this.aAddPluginMenu,
            this.aDesignPluginMenu,
            this.aDeletePluginMenu,
            this.aDesignDetailTableMenu,
            this.aRemoveDetailTableMenu,
            this.aImportData,
            this.aIncludeMemo,
            this.aIncludeTag,
            this.aImportDataPopup,
            this.aUpdateSummary,
            this.aGridFormatCondition,
            this.aExportExcel,
            this.aConstantPanel,
            this.aLookupDialog,
            this.aSearchReplace,
            this.aSummaryPanel,
            this.aSummaryPanelOptions,
            this.aSummaryPanelFormatCondition,
            this.aSummaryPanelRefresh,
            this.aDataCopy,
            this.aDataPaste,
            this.aDataInternalClipboard,
            this.aDataInternalClipboardMenu});
            this.aRibbon.LargeImages = this.aLargeImages;
            this.aRibbon.Location = new System.Drawing.Point(0, 0);
            this.aRibbon.MaxItemId = 117;
            this.aRibbon.Name = "aRibbon";
            this.aRibbon.PageHeaderMinWidth = 100;
            this.aRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.aRecordPage,
            this.aDataPage,
            this.aLayoutPage,
            this.aStructurePage});
            this.aRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.aRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.aRibbon.Size = new System.Drawing.Size(976, 145);
            this.aRibbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.aRibbon_ShowCustomizationMenu);
            // 
            // aSmallImages
            // 
            this.aSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aSmallImages.ImageStream")));
            this.aSmallImages.Images.SetKeyName(0, "first");
            this.aSmallImages.Images.SetKeyName(1, "previous");
            this.aSmallImages.Images.SetKeyName(2, "next");
            this.aSmallImages.Images.SetKeyName(3, "last");
            this.aSmallImages.Images.SetKeyName(4, "refresh");
            this.aSmallImages.Images.SetKeyName(5, "check_all");
            this.aSmallImages.Images.SetKeyName(6, "uncheck_all");
            this.aSmallImages.Images.SetKeyName(7, "print_preview");
            this.aSmallImages.Images.SetKeyName(8, "print");
            this.aSmallImages.Images.SetKeyName(9, "add");
            this.aSmallImages.Images.SetKeyName(10, "delete");
            this.aSmallImages.Images.SetKeyName(11, "rollback");
            this.aSmallImages.Images.SetKeyName(12, "duplicate");
            this.aSmallImages.Images.SetKeyName(13, "delete_check_all");
            this.aSmallImages.Images.SetKeyName(14, "printer_options");
            this.aSmallImages.Images.SetKeyName(15, "filter_edit");
            this.aSmallImages.Images.SetKeyName(16, "trash_can");
            this.aSmallImages.Images.SetKeyName(17, "lookup");
            this.aSmallImages.Images.SetKeyName(18, "lock");
            this.aSmallImages.Images.SetKeyName(19, "unlock");
            this.aSmallImages.Images.SetKeyName(20, "filter_save");
            this.aSmallImages.Images.SetKeyName(21, "filter_clear");
            this.aSmallImages.Images.SetKeyName(22, "report");
            this.aSmallImages.Images.SetKeyName(23, "mail");
            this.aSmallImages.Images.SetKeyName(24, "chart");
            this.aSmallImages.Images.SetKeyName(25, "schedule");
            this.aSmallImages.Images.SetKeyName(26, "mining");
            this.aSmallImages.Images.SetKeyName(27, "view");
            this.aSmallImages.Images.SetKeyName(28, "book");
            this.aSmallImages.Images.SetKeyName(29, "csv_file");
            this.aSmallImages.Images.SetKeyName(30, "package");
            this.aSmallImages.Images.SetKeyName(31, "export");
            this.aSmallImages.Images.SetKeyName(32, "import");
            this.aSmallImages.Images.SetKeyName(33, "logo");
            this.aSmallImages.Images.SetKeyName(34, "clipboard");
            this.aSmallImages.Images.SetKeyName(35, "spreadsheet");
            this.aSmallImages.Images.SetKeyName(36, "book");
            this.aSmallImages.Images.SetKeyName(37, "uncheck_all2");
            this.aSmallImages.Images.SetKeyName(38, "check_all2");
            this.aSmallImages.Images.SetKeyName(39, "delete_uncheck_all2");
            this.aSmallImages.Images.SetKeyName(40, "delete_check_all2");
            this.aSmallImages.Images.SetKeyName(41, "report2");
            this.aSmallImages.Images.SetKeyName(42, "duplicate2");
            this.aSmallImages.Images.SetKeyName(43, "string");
            this.aSmallImages.Images.SetKeyName(44, "number");
            this.aSmallImages.Images.SetKeyName(45, "boolean");
            this.aSmallImages.Images.SetKeyName(46, "date");
            this.aSmallImages.Images.SetKeyName(47, "image");
            this.aSmallImages.Images.SetKeyName(48, "memo");
            this.aSmallImages.Images.SetKeyName(49, "Layout_Card");
            this.aSmallImages.Images.SetKeyName(50, "Layout_Grid");
            this.aSmallImages.Images.SetKeyName(51, "Layout_Left_Right");
            this.aSmallImages.Images.SetKeyName(52, "Layout_Top_Bottom");
            this.aSmallImages.Images.SetKeyName(53, "Grid_Ad_Filter");
            this.aSmallImages.Images.SetKeyName(54, "Grid_Filter");
            this.aSmallImages.Images.SetKeyName(55, "Grid_Find");
            this.aSmallImages.Images.SetKeyName(56, "Grid_Group");
            this.aSmallImages.Images.SetKeyName(57, "Grid_Summary");
            this.aSmallImages.Images.SetKeyName(58, "Card_Reset");
            this.aSmallImages.Images.SetKeyName(59, "Card_Reset_C1");
            this.aSmallImages.Images.SetKeyName(60, "Card_Reset_C2");
            this.aSmallImages.Images.SetKeyName(61, "Card_Reset_C3");
            this.aSmallImages.Images.SetKeyName(62, "layout");
            this.aSmallImages.Images.SetKeyName(63, "layout_design");
            this.aSmallImages.Images.SetKeyName(64, "layout_delete");
            this.aSmallImages.Images.SetKeyName(65, "layout_save");
            this.aSmallImages.Images.SetKeyName(66, "tag");
            this.aSmallImages.Images.SetKeyName(67, "table_design");
            this.aSmallImages.Images.SetKeyName(68, "clone_table");
            this.aSmallImages.Images.SetKeyName(69, "table_edit");
            this.aSmallImages.Images.SetKeyName(70, "detail_table");
            this.aSmallImages.Images.SetKeyName(71, "detail_table_add");
            this.aSmallImages.Images.SetKeyName(72, "detail_table_delete");
            this.aSmallImages.Images.SetKeyName(73, "detail_table_remove");
            this.aSmallImages.Images.SetKeyName(74, "detail_table_edit");
            this.aSmallImages.Images.SetKeyName(75, "record_checked");
            this.aSmallImages.Images.SetKeyName(76, "record_current");
            this.aSmallImages.Images.SetKeyName(77, "record_visible");
            this.aSmallImages.Images.SetKeyName(78, "chart_add");
            this.aSmallImages.Images.SetKeyName(79, "mail_add");
            this.aSmallImages.Images.SetKeyName(80, "report_add");
            this.aSmallImages.Images.SetKeyName(81, "schedule_add");
            this.aSmallImages.Images.SetKeyName(82, "view_add");
            this.aSmallImages.Images.SetKeyName(83, "template");
            this.aSmallImages.Images.SetKeyName(84, "plugin_edit");
            this.aSmallImages.Images.SetKeyName(85, "plugin_delete");
            this.aSmallImages.Images.SetKeyName(86, "detail_table_import");
            this.aSmallImages.Images.SetKeyName(87, "stop");
            this.aSmallImages.Images.SetKeyName(88, "summary_refresh");
            this.aSmallImages.Images.SetKeyName(89, "delete_record");
            this.aSmallImages.Images.SetKeyName(90, "grid_paint");
            this.aSmallImages.Images.SetKeyName(91, "excel");
            this.aSmallImages.Images.SetKeyName(92, "constant");
            this.aSmallImages.Images.SetKeyName(93, "lookup_dialog");
            this.aSmallImages.Images.SetKeyName(94, "search_replace");
            this.aSmallImages.Images.SetKeyName(95, "summary");
            this.aSmallImages.Images.SetKeyName(96, "summary_options");
            this.aSmallImages.Images.SetKeyName(97, "summary_style");
            this.aSmallImages.Images.SetKeyName(98, "summary_refresh");
            this.aSmallImages.Images.SetKeyName(99, "data_copy");
            this.aSmallImages.Images.SetKeyName(100, "data_cut");
            this.aSmallImages.Images.SetKeyName(101, "data_paste");
            this.aSmallImages.Images.SetKeyName(102, "copypaste");
            this.aSmallImages.Images.SetKeyName(103, "copypaste_copy");
            this.aSmallImages.Images.SetKeyName(104, "copypaste_paste");
            // 
            // aMoveFirst
            // 
            this.aMoveFirst.Caption = "First";
            this.aMoveFirst.Description = "Move to the first record";
            this.aMoveFirst.Id = 1;
            this.aMoveFirst.ImageIndex = 0;
            this.aMoveFirst.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.MButton));
            this.aMoveFirst.LargeImageIndex = 0;
            this.aMoveFirst.LargeWidth = 60;
            this.aMoveFirst.Name = "aMoveFirst";
            this.aMoveFirst.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aMoveFirst.SmallWithTextWidth = 100;
            toolTipTitleItem1.Text = "First";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Move to the first record";
            superToolTip1.Items.Add(toolTipItem1);
            this.aMoveFirst.SuperTip = superToolTip1;
            this.aMoveFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveFirst_ItemClick);
            // 
            // aMovePrevious
            // 
            this.aMovePrevious.Caption = "Previous";
            this.aMovePrevious.Description = "Move to the previous record";
            this.aMovePrevious.Id = 2;
            this.aMovePrevious.ImageIndex = 1;
            this.aMovePrevious.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | (System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)));
            this.aMovePrevious.LargeImageIndex = 1;
            this.aMovePrevious.LargeWidth = 60;
            this.aMovePrevious.Name = "aMovePrevious";
            this.aMovePrevious.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aMovePrevious.SmallWithTextWidth = 100;
            toolTipTitleItem5.Text = "Previous";
            superToolTip2.Items.Add(toolTipTitleItem5);
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Move to the previous record";
            superToolTip2.Items.Add(toolTipItem5);
            this.aMovePrevious.SuperTip = superToolTip2;
            this.aMovePrevious.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMovePrevious_ItemClick);
            // 
            // aMoveNext
            // 
            this.aMoveNext.Caption = "Next";
            this.aMoveNext.Description = "Move to the next record";
            this.aMoveNext.Id = 3;
            this.aMoveNext.ImageIndex = 2;
            this.aMoveNext.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | ((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.MButton)));
            this.aMoveNext.LargeImageIndex = 2;
            this.aMoveNext.LargeWidth = 60;
            this.aMoveNext.Name = "aMoveNext";
            this.aMoveNext.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aMoveNext.SmallWithTextWidth = 100;
            toolTipTitleItem9.Text = "Next";
            superToolTip3.Items.Add(toolTipTitleItem9);
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Move to the next record";
            superToolTip3.Items.Add(toolTipItem9);
            this.aMoveNext.SuperTip = superToolTip3;
            this.aMoveNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveNext_ItemClick);
            // 
            // aMoveLast
            // 
            this.aMoveLast.Caption = "Last";
            this.aMoveLast.Description = "Move to the last record";
            this.aMoveLast.Id = 4;
            this.aMoveLast.ImageIndex = 3;
            this.aMoveLast.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | (System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)));
            this.aMoveLast.LargeImageIndex = 3;
            this.aMoveLast.LargeWidth = 60;
            this.aMoveLast.Name = "aMoveLast";
            this.aMoveLast.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aMoveLast.SmallWithTextWidth = 100;
            toolTipTitleItem13.Text = "Last";
            superToolTip4.Items.Add(toolTipTitleItem13);
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Move to the last record";
            superToolTip4.Items.Add(toolTipItem13);
            this.aMoveLast.SuperTip = superToolTip4;
            this.aMoveLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMoveLast_ItemClick);
            // 
            // aRefresh
            // 
            this.aRefresh.Caption = "Refresh";
            this.aRefresh.Description = "Refresh the record(s)";
            this.aRefresh.Id = 5;
            this.aRefresh.ImageIndex = 4;
            this.aRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.aRefresh.LargeImageIndex = 4;
            this.aRefresh.LargeWidth = 60;
            this.aRefresh.Name = "aRefresh";
            this.aRefresh.SmallWithTextWidth = 100;
            toolTipTitleItem16.Text = "Refresh";
            superToolTip5.Items.Add(toolTipTitleItem16);
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Refresh the record(s)";
            superToolTip5.Items.Add(toolTipItem16);
            this.aRefresh.SuperTip = superToolTip5;
            this.aRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRefresh_ItemClick);
            // 
            // aCheckAll
            // 
            this.aCheckAll.Caption = "Check All";
            this.aCheckAll.Description = "Check all records";
            this.aCheckAll.Id = 6;
            this.aCheckAll.ImageIndex = 38;
            this.aCheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.C)));
            this.aCheckAll.LargeImageIndex = 38;
            this.aCheckAll.LargeWidth = 60;
            this.aCheckAll.Name = "aCheckAll";
            this.aCheckAll.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem17.Text = "Check All";
            superToolTip6.Items.Add(toolTipTitleItem17);
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Check all record(s)";
            superToolTip6.Items.Add(toolTipItem17);
            this.aCheckAll.SuperTip = superToolTip6;
            this.aCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCheckAll_ItemClick);
            // 
            // aUncheckAll
            // 
            this.aUncheckAll.Caption = "Uncheck All";
            this.aUncheckAll.Description = "Uncheck all record(s)";
            this.aUncheckAll.Id = 7;
            this.aUncheckAll.ImageIndex = 37;
            this.aUncheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.U)));
            this.aUncheckAll.LargeImageIndex = 37;
            this.aUncheckAll.LargeWidth = 60;
            this.aUncheckAll.Name = "aUncheckAll";
            this.aUncheckAll.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem20.Text = "Uncheck All";
            superToolTip7.Items.Add(toolTipTitleItem20);
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Uncheck all record(s)";
            superToolTip7.Items.Add(toolTipItem20);
            this.aUncheckAll.SuperTip = superToolTip7;
            this.aUncheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aUncheckAll_ItemClick);
            // 
            // aPrint
            // 
            this.aPrint.Caption = "Print";
            this.aPrint.Description = "Print the record(s)";
            this.aPrint.Id = 8;
            this.aPrint.ImageIndex = 8;
            this.aPrint.LargeImageIndex = 8;
            this.aPrint.LargeWidth = 60;
            this.aPrint.Name = "aPrint";
            this.aPrint.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem21.Text = "Print";
            superToolTip8.Items.Add(toolTipTitleItem21);
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Print the record(s)";
            superToolTip8.Items.Add(toolTipItem21);
            this.aPrint.SuperTip = superToolTip8;
            this.aPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrint_ItemClick);
            // 
            // aPrintPreview
            // 
            this.aPrintPreview.Caption = "Print Preview";
            this.aPrintPreview.Description = "Preview before print the record(s)";
            this.aPrintPreview.Id = 9;
            this.aPrintPreview.ImageIndex = 7;
            this.aPrintPreview.LargeImageIndex = 7;
            this.aPrintPreview.LargeWidth = 60;
            this.aPrintPreview.Name = "aPrintPreview";
            this.aPrintPreview.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem24.Text = "Print Preview";
            superToolTip9.Items.Add(toolTipTitleItem24);
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Preview before print the record(s)";
            superToolTip9.Items.Add(toolTipItem24);
            this.aPrintPreview.SuperTip = superToolTip9;
            this.aPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrintPreview_ItemClick);
            // 
            // aAddNew
            // 
            this.aAddNew.Caption = "Add";
            this.aAddNew.Description = "Add a new record";
            this.aAddNew.Id = 10;
            this.aAddNew.ImageIndex = 9;
            this.aAddNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | ((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.MButton)));
            this.aAddNew.LargeImageIndex = 9;
            this.aAddNew.LargeWidth = 60;
            this.aAddNew.Name = "aAddNew";
            this.aAddNew.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aAddNew.SmallWithTextWidth = 100;
            toolTipTitleItem25.Text = "Add";
            superToolTip10.Items.Add(toolTipTitleItem25);
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Add a new record";
            superToolTip10.Items.Add(toolTipItem25);
            this.aAddNew.SuperTip = superToolTip10;
            this.aAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddNew_ItemClick);
            // 
            // aDelete
            // 
            this.aDelete.Caption = "Delete";
            this.aDelete.Description = "Delete the current record";
            this.aDelete.Id = 11;
            this.aDelete.ImageIndex = 89;
            this.aDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | ((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back)));
            this.aDelete.LargeImageIndex = 89;
            this.aDelete.LargeWidth = 60;
            this.aDelete.Name = "aDelete";
            this.aDelete.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem28.Text = "Delete";
            superToolTip11.Items.Add(toolTipTitleItem28);
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Delete the current record";
            superToolTip11.Items.Add(toolTipItem28);
            this.aDelete.SuperTip = superToolTip11;
            this.aDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDelete_ItemClick);
            // 
            // aDuplicate
            // 
            this.aDuplicate.Caption = "Duplicate";
            this.aDuplicate.Description = "Duplicate the current record";
            this.aDuplicate.Id = 12;
            this.aDuplicate.ImageIndex = 42;
            this.aDuplicate.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Space) 
            | (((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.LButton)));
            this.aDuplicate.LargeImageIndex = 42;
            this.aDuplicate.LargeWidth = 70;
            this.aDuplicate.Name = "aDuplicate";
            this.aDuplicate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aDuplicate.SmallWithTextWidth = 100;
            toolTipTitleItem29.Text = "Duplicate";
            superToolTip12.Items.Add(toolTipTitleItem29);
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Duplicate the current record";
            superToolTip12.Items.Add(toolTipItem29);
            this.aDuplicate.SuperTip = superToolTip12;
            this.aDuplicate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDuplicate_ItemClick);
            // 
            // aRollback
            // 
            this.aRollback.Caption = "Rollback";
            this.aRollback.Description = "Rollback the last value of the current record";
            this.aRollback.Id = 13;
            this.aRollback.ImageIndex = 11;
            this.aRollback.LargeImageIndex = 11;
            this.aRollback.LargeWidth = 60;
            this.aRollback.Name = "aRollback";
            this.aRollback.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem32.Text = "Rollback";
            superToolTip13.Items.Add(toolTipTitleItem32);
            toolTipItem32.LeftIndent = 6;
            toolTipItem32.Text = "Rollback the last value of the current record";
            superToolTip13.Items.Add(toolTipItem32);
            this.aRollback.SuperTip = superToolTip13;
            // 
            // aDeleteCheck
            // 
            this.aDeleteCheck.Caption = "Delete Checked";
            this.aDeleteCheck.Description = "Delete all checked record(s)";
            this.aDeleteCheck.Id = 14;
            this.aDeleteCheck.ImageIndex = 40;
            this.aDeleteCheck.LargeImageIndex = 40;
            this.aDeleteCheck.LargeWidth = 60;
            this.aDeleteCheck.Name = "aDeleteCheck";
            this.aDeleteCheck.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem33.Text = "Delete Checked";
            superToolTip14.Items.Add(toolTipTitleItem33);
            toolTipItem33.LeftIndent = 6;
            toolTipItem33.Text = "Delete all checked record(s)";
            superToolTip14.Items.Add(toolTipItem33);
            this.aDeleteCheck.SuperTip = superToolTip14;
            this.aDeleteCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDeleteCheck_ItemClick);
            // 
            // aPrinterOptions
            // 
            this.aPrinterOptions.Caption = "Printer Options";
            this.aPrinterOptions.Description = "Setup the printer options";
            this.aPrinterOptions.Id = 15;
            this.aPrinterOptions.ImageIndex = 14;
            this.aPrinterOptions.LargeImageIndex = 14;
            this.aPrinterOptions.LargeWidth = 60;
            this.aPrinterOptions.Name = "aPrinterOptions";
            this.aPrinterOptions.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem36.Text = "Printer Options";
            superToolTip15.Items.Add(toolTipTitleItem36);
            toolTipItem36.LeftIndent = 6;
            toolTipItem36.Text = "Setup the printer options";
            superToolTip15.Items.Add(toolTipItem36);
            this.aPrinterOptions.SuperTip = superToolTip15;
            this.aPrinterOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aPrinterOptions_ItemClick);
            // 
            // aLookup
            // 
            this.aLookup.Caption = "Lookup";
            this.aLookup.Description = "Show the Lookup table";
            this.aLookup.Id = 18;
            this.aLookup.ImageIndex = 17;
            this.aLookup.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Back));
            this.aLookup.LargeImageIndex = 17;
            this.aLookup.LargeWidth = 70;
            this.aLookup.Name = "aLookup";
            this.aLookup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.aLookup.SmallWithTextWidth = 100;
            toolTipTitleItem37.Text = "Lookup";
            superToolTip16.Items.Add(toolTipTitleItem37);
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Show the Lookup table";
            superToolTip16.Items.Add(toolTipItem37);
            this.aLookup.SuperTip = superToolTip16;
            this.aLookup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLookup_ItemClick);
            // 
            // aLock
            // 
            this.aLock.Caption = "Lock";
            this.aLock.Description = "Lock or unlock the interface";
            this.aLock.Id = 22;
            this.aLock.ImageIndex = 19;
            this.aLock.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L);
            this.aLock.LargeImageIndex = 19;
            this.aLock.LargeWidth = 60;
            this.aLock.Name = "aLock";
            this.aLock.SmallWithTextWidth = 100;
            toolTipTitleItem40.Text = "Lock/Unlock";
            superToolTip17.Items.Add(toolTipTitleItem40);
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "Lock or unlock the interface";
            superToolTip17.Items.Add(toolTipItem40);
            this.aLock.SuperTip = superToolTip17;
            this.aLock.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aLock_CheckedChanged);
            // 
            // aReportList
            // 
            this.aReportList.Caption = "Report";
            this.aReportList.Description = "Show the available report(s)";
            this.aReportList.Id = 23;
            this.aReportList.ImageIndex = 22;
            this.aReportList.LargeImageIndex = 22;
            this.aReportList.LargeWidth = 60;
            this.aReportList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aReportList.Name = "aReportList";
            this.aReportList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem41.Text = "Report";
            superToolTip18.Items.Add(toolTipTitleItem41);
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "Show the available report(s)";
            superToolTip18.Items.Add(toolTipItem41);
            this.aReportList.SuperTip = superToolTip18;
            // 
            // aScheduleList
            // 
            this.aScheduleList.Caption = "Schedule";
            this.aScheduleList.Description = "Show the available schedule(s)";
            this.aScheduleList.Id = 25;
            this.aScheduleList.ImageIndex = 25;
            this.aScheduleList.LargeImageIndex = 25;
            this.aScheduleList.LargeWidth = 60;
            this.aScheduleList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aScheduleList.Name = "aScheduleList";
            this.aScheduleList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem44.Text = "Schedule";
            superToolTip19.Items.Add(toolTipTitleItem44);
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Show the available schedule(s)";
            superToolTip19.Items.Add(toolTipItem44);
            this.aScheduleList.SuperTip = superToolTip19;
            // 
            // aViewList
            // 
            this.aViewList.Caption = "View";
            this.aViewList.Description = "Show the available view(s)";
            this.aViewList.Id = 26;
            this.aViewList.ImageIndex = 27;
            this.aViewList.LargeImageIndex = 27;
            this.aViewList.LargeWidth = 60;
            this.aViewList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aViewList.Name = "aViewList";
            this.aViewList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem45.Text = "View";
            superToolTip20.Items.Add(toolTipTitleItem45);
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "Show the available view(s)";
            superToolTip20.Items.Add(toolTipItem45);
            this.aViewList.SuperTip = superToolTip20;
            // 
            // aChartList
            // 
            this.aChartList.Caption = "Chart";
            this.aChartList.Description = "Show the available chart(s)";
            this.aChartList.Id = 27;
            this.aChartList.ImageIndex = 24;
            this.aChartList.LargeImageIndex = 24;
            this.aChartList.LargeWidth = 60;
            this.aChartList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aChartList.Name = "aChartList";
            this.aChartList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem48.Text = "Chart";
            superToolTip21.Items.Add(toolTipTitleItem48);
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Show the available chart(s)";
            superToolTip21.Items.Add(toolTipItem48);
            this.aChartList.SuperTip = superToolTip21;
            // 
            // aMailList
            // 
            this.aMailList.Caption = "Mail";
            this.aMailList.Description = "Show the available mail(s)";
            this.aMailList.Id = 28;
            this.aMailList.ImageIndex = 23;
            this.aMailList.LargeImageIndex = 23;
            this.aMailList.LargeWidth = 60;
            this.aMailList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aMailList.Name = "aMailList";
            this.aMailList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem49.Text = "Mail";
            superToolTip22.Items.Add(toolTipTitleItem49);
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Show the available mail(s)";
            superToolTip22.Items.Add(toolTipItem49);
            this.aMailList.SuperTip = superToolTip22;
            // 
            // aMining
            // 
            this.aMining.Caption = "Mining";
            this.aMining.Description = "Analyze data with the pivot grid and chart ";
            this.aMining.Id = 29;
            this.aMining.ImageIndex = 26;
            this.aMining.LargeImageIndex = 26;
            this.aMining.Name = "aMining";
            this.aMining.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem52.Text = "Mining";
            superToolTip23.Items.Add(toolTipTitleItem52);
            toolTipItem52.LeftIndent = 6;
            toolTipItem52.Text = "Analyze data with the pivot grid and chart ";
            superToolTip23.Items.Add(toolTipItem52);
            this.aMining.SuperTip = superToolTip23;
            this.aMining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMining_ItemClick);
            // 
            // aImport
            // 
            this.aImport.Caption = "Import";
            this.aImport.Description = "Import data to the current table";
            this.aImport.Id = 31;
            this.aImport.ImageIndex = 32;
            this.aImport.LargeImageIndex = 32;
            this.aImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportSpreadsheet)});
            this.aImport.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aImport.Name = "aImport";
            this.aImport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            toolTipTitleItem53.Text = "Import";
            superToolTip24.Items.Add(toolTipTitleItem53);
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Import data to the current table";
            superToolTip24.Items.Add(toolTipItem53);
            this.aImport.SuperTip = superToolTip24;
            // 
            // aImportCSV
            // 
            this.aImportCSV.Caption = "CSV File";
            this.aImportCSV.Description = "Import data from csv file";
            this.aImportCSV.Id = 33;
            this.aImportCSV.ImageIndex = 29;
            this.aImportCSV.LargeImageIndex = 29;
            this.aImportCSV.Name = "aImportCSV";
            toolTipTitleItem56.Text = "CSV File";
            superToolTip25.Items.Add(toolTipTitleItem56);
            toolTipItem56.LeftIndent = 6;
            toolTipItem56.Text = "Import data from csv file";
            superToolTip25.Items.Add(toolTipItem56);
            this.aImportCSV.SuperTip = superToolTip25;
            // 
            // aImportBook
            // 
            this.aImportBook.Caption = "Book File";
            this.aImportBook.Description = "Import data from Book file";
            this.aImportBook.Id = 41;
            this.aImportBook.ImageIndex = 36;
            this.aImportBook.LargeImageIndex = 36;
            this.aImportBook.Name = "aImportBook";
            toolTipTitleItem57.Text = "Book File";
            superToolTip26.Items.Add(toolTipTitleItem57);
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "Import data from Book file";
            superToolTip26.Items.Add(toolTipItem57);
            this.aImportBook.SuperTip = superToolTip26;
            // 
            // aImportPackage
            // 
            this.aImportPackage.Caption = "Package File";
            this.aImportPackage.Description = "Import data from package file";
            this.aImportPackage.Id = 36;
            this.aImportPackage.ImageIndex = 30;
            this.aImportPackage.LargeImageIndex = 30;
            this.aImportPackage.Name = "aImportPackage";
            toolTipTitleItem60.Text = "Package File";
            superToolTip27.Items.Add(toolTipTitleItem60);
            toolTipItem60.LeftIndent = 6;
            toolTipItem60.Text = "Import data from package file";
            superToolTip27.Items.Add(toolTipItem60);
            this.aImportPackage.SuperTip = superToolTip27;
            // 
            // aImportSpreadsheet
            // 
            this.aImportSpreadsheet.Caption = "Spreadsheet";
            this.aImportSpreadsheet.Description = "Import data from spreadsheet";
            this.aImportSpreadsheet.Id = 45;
            this.aImportSpreadsheet.ImageIndex = 35;
            this.aImportSpreadsheet.LargeImageIndex = 35;
            this.aImportSpreadsheet.Name = "aImportSpreadsheet";
            toolTipTitleItem61.Text = "Spreadsheet";
            superToolTip28.Items.Add(toolTipTitleItem61);
            toolTipItem61.LeftIndent = 6;
            toolTipItem61.Text = "Import data from spreadsheet";
            superToolTip28.Items.Add(toolTipItem61);
            this.aImportSpreadsheet.SuperTip = superToolTip28;
            // 
            // aExport
            // 
            this.aExport.Caption = "Export";
            this.aExport.Description = "Export data from the current table";
            this.aExport.Id = 32;
            this.aExport.ImageIndex = 31;
            this.aExport.LargeImageIndex = 31;
            this.aExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportClipboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportExcel)});
            this.aExport.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aExport.Name = "aExport";
            this.aExport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            toolTipTitleItem64.Text = "Export";
            superToolTip29.Items.Add(toolTipTitleItem64);
            toolTipItem64.LeftIndent = 6;
            toolTipItem64.Text = "Export data from the current table";
            superToolTip29.Items.Add(toolTipItem64);
            this.aExport.SuperTip = superToolTip29;
            // 
            // aExportClipboard
            // 
            this.aExportClipboard.Caption = "Clipboard";
            this.aExportClipboard.Description = "Export data to the clipboard";
            this.aExportClipboard.Id = 42;
            this.aExportClipboard.ImageIndex = 34;
            this.aExportClipboard.LargeImageIndex = 34;
            this.aExportClipboard.Name = "aExportClipboard";
            toolTipTitleItem65.Text = "Clipboard";
            superToolTip30.Items.Add(toolTipTitleItem65);
            toolTipItem65.LeftIndent = 6;
            toolTipItem65.Text = "Export data to the clipboard";
            superToolTip30.Items.Add(toolTipItem65);
            this.aExportClipboard.SuperTip = superToolTip30;
            this.aExportClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportClipboard_ItemClick);
            // 
            // aExportCSV
            // 
            this.aExportCSV.Caption = "CSV File";
            this.aExportCSV.Description = "Export data to csv file";
            this.aExportCSV.Id = 34;
            this.aExportCSV.ImageIndex = 29;
            this.aExportCSV.LargeImageIndex = 29;
            this.aExportCSV.Name = "aExportCSV";
            toolTipTitleItem68.Text = "CSV File";
            superToolTip31.Items.Add(toolTipTitleItem68);
            toolTipItem68.LeftIndent = 6;
            toolTipItem68.Text = "Export data to csv file";
            superToolTip31.Items.Add(toolTipItem68);
            this.aExportCSV.SuperTip = superToolTip31;
            this.aExportCSV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportCSV_ItemClick);
            // 
            // aExportPackage
            // 
            this.aExportPackage.Caption = "Package File";
            this.aExportPackage.Description = "Export data to package file";
            this.aExportPackage.Id = 37;
            this.aExportPackage.ImageIndex = 30;
            this.aExportPackage.LargeImageIndex = 30;
            this.aExportPackage.Name = "aExportPackage";
            toolTipTitleItem69.Text = "Package File";
            superToolTip32.Items.Add(toolTipTitleItem69);
            toolTipItem69.LeftIndent = 6;
            toolTipItem69.Text = "Export data to package file";
            superToolTip32.Items.Add(toolTipItem69);
            this.aExportPackage.SuperTip = superToolTip32;
            this.aExportPackage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportPackage_ItemClick);
            // 
            // aExportExcel
            // 
            this.aExportExcel.Caption = "Excel File";
            this.aExportExcel.Description = "Export data to Excel file";
            this.aExportExcel.Id = 100;
            this.aExportExcel.ImageIndex = 91;
            this.aExportExcel.LargeImageIndex = 91;
            this.aExportExcel.Name = "aExportExcel";
            toolTipTitleItem72.Text = "Excel File";
            superToolTip33.Items.Add(toolTipTitleItem72);
            toolTipItem72.LeftIndent = 6;
            toolTipItem72.Text = "Export data to Excel file";
            superToolTip33.Items.Add(toolTipItem72);
            this.aExportExcel.SuperTip = superToolTip33;
            this.aExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aExportExcel_ItemClick);
            // 
            // aIncludeHeader
            // 
            this.aIncludeHeader.Caption = "Include Header";
            this.aIncludeHeader.Description = "Include header of the table for export";
            this.aIncludeHeader.Edit = this.repositoryItemCheckEdit1;
            this.aIncludeHeader.EditValue = true;
            this.aIncludeHeader.Id = 39;
            this.aIncludeHeader.Name = "aIncludeHeader";
            toolTipTitleItem73.Text = "Include Header";
            superToolTip34.Items.Add(toolTipTitleItem73);
            toolTipItem73.LeftIndent = 6;
            toolTipItem73.Text = "Include header of the table for export";
            superToolTip34.Items.Add(toolTipItem73);
            this.aIncludeHeader.SuperTip = superToolTip34;
            this.aIncludeHeader.Width = 10;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AllowFocused = false;
            this.repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // aExportDelimiter
            // 
            this.aExportDelimiter.Caption = "Delimiter:";
            this.aExportDelimiter.Description = "Input the delimiter for export";
            this.aExportDelimiter.Edit = this.repositoryItemComboBox1;
            this.aExportDelimiter.EditValue = ",";
            this.aExportDelimiter.Id = 40;
            this.aExportDelimiter.Name = "aExportDelimiter";
            toolTipTitleItem76.Text = "Delimiter";
            superToolTip35.Items.Add(toolTipTitleItem76);
            toolTipItem76.LeftIndent = 6;
            toolTipItem76.Text = "Input the delimiter for export";
            superToolTip35.Items.Add(toolTipItem76);
            this.aExportDelimiter.SuperTip = superToolTip35;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            ",",
            ";",
            "|",
            " "});
            this.repositoryItemComboBox1.MaxLength = 1;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // aExportQuote
            // 
            this.aExportQuote.Caption = "Quote:";
            this.aExportQuote.Description = "Input the quote for export";
            this.aExportQuote.Edit = this.repositoryItemComboBox2;
            this.aExportQuote.EditValue = "\"";
            this.aExportQuote.Id = 43;
            this.aExportQuote.Name = "aExportQuote";
            toolTipTitleItem77.Text = "Quote";
            superToolTip36.Items.Add(toolTipTitleItem77);
            toolTipItem77.LeftIndent = 6;
            toolTipItem77.Text = "Input the quote for export";
            superToolTip36.Items.Add(toolTipItem77);
            this.aExportQuote.SuperTip = superToolTip36;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "\"",
            "\'"});
            this.repositoryItemComboBox2.MaxLength = 1;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // aGridMode
            // 
            this.aGridMode.Caption = "Grid";
            this.aGridMode.Checked = true;
            this.aGridMode.Description = "Change to the grid mode";
            this.aGridMode.GroupIndex = 2;
            this.aGridMode.Id = 46;
            this.aGridMode.ImageIndex = 50;
            this.aGridMode.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.aGridMode.LargeImageIndex = 50;
            this.aGridMode.Name = "aGridMode";
            toolTipTitleItem80.Text = "Grid";
            superToolTip37.Items.Add(toolTipTitleItem80);
            toolTipItem80.LeftIndent = 6;
            toolTipItem80.Text = "Change to the grid mode";
            superToolTip37.Items.Add(toolTipItem80);
            this.aGridMode.SuperTip = superToolTip37;
            this.aGridMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridMode_CheckedChanged);
            // 
            // aCardMode
            // 
            this.aCardMode.Caption = "Card";
            this.aCardMode.Description = "Change to the card mode";
            this.aCardMode.GroupIndex = 2;
            this.aCardMode.Id = 47;
            this.aCardMode.ImageIndex = 49;
            this.aCardMode.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.aCardMode.LargeImageIndex = 49;
            this.aCardMode.Name = "aCardMode";
            toolTipTitleItem81.Text = "Card";
            superToolTip38.Items.Add(toolTipTitleItem81);
            toolTipItem81.LeftIndent = 6;
            toolTipItem81.Text = "Change to the card mode";
            superToolTip38.Items.Add(toolTipItem81);
            this.aCardMode.SuperTip = superToolTip38;
            this.aCardMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aCardMode_CheckedChanged);
            // 
            // aTopBottomMode
            // 
            this.aTopBottomMode.Caption = "Vertical";
            this.aTopBottomMode.Description = "Change to the vertical mode";
            this.aTopBottomMode.GroupIndex = 2;
            this.aTopBottomMode.Id = 48;
            this.aTopBottomMode.ImageIndex = 52;
            this.aTopBottomMode.LargeImageIndex = 52;
            this.aTopBottomMode.Name = "aTopBottomMode";
            toolTipTitleItem84.Text = "Vertical";
            superToolTip39.Items.Add(toolTipTitleItem84);
            toolTipItem84.LeftIndent = 6;
            toolTipItem84.Text = "Change to the vertical mode";
            superToolTip39.Items.Add(toolTipItem84);
            this.aTopBottomMode.SuperTip = superToolTip39;
            this.aTopBottomMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aTopBottomMode_CheckedChanged);
            // 
            // aLeftRightMode
            // 
            this.aLeftRightMode.Caption = "Horizontal";
            this.aLeftRightMode.Description = "Change to the horizontal mode";
            this.aLeftRightMode.GroupIndex = 2;
            this.aLeftRightMode.Id = 49;
            this.aLeftRightMode.ImageIndex = 51;
            this.aLeftRightMode.LargeImageIndex = 51;
            this.aLeftRightMode.Name = "aLeftRightMode";
            toolTipTitleItem85.Text = "Horizontal";
            superToolTip40.Items.Add(toolTipTitleItem85);
            toolTipItem85.LeftIndent = 6;
            toolTipItem85.Text = "Change to the horizontal mode";
            superToolTip40.Items.Add(toolTipItem85);
            this.aLeftRightMode.SuperTip = superToolTip40;
            this.aLeftRightMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aLeftRightMode_CheckedChanged);
            // 
            // aGridShowGroup
            // 
            this.aGridShowGroup.Caption = "Group";
            this.aGridShowGroup.Description = "Show the group panel";
            this.aGridShowGroup.Id = 50;
            this.aGridShowGroup.ImageIndex = 56;
            this.aGridShowGroup.LargeImageIndex = 56;
            this.aGridShowGroup.Name = "aGridShowGroup";
            toolTipTitleItem88.Text = "Group";
            superToolTip41.Items.Add(toolTipTitleItem88);
            toolTipItem88.LeftIndent = 6;
            toolTipItem88.Text = "Show the group panel";
            superToolTip41.Items.Add(toolTipItem88);
            this.aGridShowGroup.SuperTip = superToolTip41;
            this.aGridShowGroup.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridShowGroup_CheckedChanged);
            // 
            // aGridShowFind
            // 
            this.aGridShowFind.Caption = "Find";
            this.aGridShowFind.Description = "Show the find panel";
            this.aGridShowFind.Id = 51;
            this.aGridShowFind.ImageIndex = 55;
            this.aGridShowFind.LargeImageIndex = 55;
            this.aGridShowFind.Name = "aGridShowFind";
            toolTipTitleItem89.Text = "Find";
            superToolTip42.Items.Add(toolTipTitleItem89);
            toolTipItem89.LeftIndent = 6;
            toolTipItem89.Text = "Show the find panel";
            superToolTip42.Items.Add(toolTipItem89);
            this.aGridShowFind.SuperTip = superToolTip42;
            this.aGridShowFind.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridShowFind_CheckedChanged);
            // 
            // aGridShowFilter
            // 
            this.aGridShowFilter.Caption = "Filter";
            this.aGridShowFilter.Description = "Show the filter panel";
            this.aGridShowFilter.Id = 52;
            this.aGridShowFilter.ImageIndex = 54;
            this.aGridShowFilter.LargeImageIndex = 54;
            this.aGridShowFilter.Name = "aGridShowFilter";
            toolTipTitleItem92.Text = "Filter";
            superToolTip43.Items.Add(toolTipTitleItem92);
            toolTipItem92.LeftIndent = 6;
            toolTipItem92.Text = "Show the filter panel";
            superToolTip43.Items.Add(toolTipItem92);
            this.aGridShowFilter.SuperTip = superToolTip43;
            this.aGridShowFilter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridShowFilter_CheckedChanged);
            // 
            // aGridShowAdFilter
            // 
            this.aGridShowAdFilter.Caption = "Row Filter";
            this.aGridShowAdFilter.Description = "Show the row filter";
            this.aGridShowAdFilter.Id = 53;
            this.aGridShowAdFilter.ImageIndex = 53;
            this.aGridShowAdFilter.LargeImageIndex = 53;
            this.aGridShowAdFilter.Name = "aGridShowAdFilter";
            toolTipTitleItem93.Text = "Row Filter";
            superToolTip44.Items.Add(toolTipTitleItem93);
            toolTipItem93.LeftIndent = 6;
            toolTipItem93.Text = "Show the row filter";
            superToolTip44.Items.Add(toolTipItem93);
            this.aGridShowAdFilter.SuperTip = superToolTip44;
            this.aGridShowAdFilter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridShowAdFilter_CheckedChanged);
            // 
            // aGridShowSummary
            // 
            this.aGridShowSummary.Caption = "Summary";
            this.aGridShowSummary.Description = "Show the summary footer";
            this.aGridShowSummary.Id = 54;
            this.aGridShowSummary.ImageIndex = 57;
            this.aGridShowSummary.LargeImageIndex = 57;
            this.aGridShowSummary.Name = "aGridShowSummary";
            toolTipTitleItem96.Text = "Summary";
            superToolTip45.Items.Add(toolTipTitleItem96);
            toolTipItem96.LeftIndent = 6;
            toolTipItem96.Text = "Show the summary footer";
            superToolTip45.Items.Add(toolTipItem96);
            this.aGridShowSummary.SuperTip = superToolTip45;
            this.aGridShowSummary.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridShowSummary_CheckedChanged);
            // 
            // aCardReset
            // 
            this.aCardReset.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aCardReset.Caption = "Reset";
            this.aCardReset.Description = "Reset card layout to the default";
            this.aCardReset.DropDownControl = this.aPopupMenuReset;
            this.aCardReset.Id = 55;
            this.aCardReset.ImageIndex = 58;
            this.aCardReset.LargeImageIndex = 58;
            this.aCardReset.Name = "aCardReset";
            toolTipTitleItem97.Text = "Reset";
            superToolTip46.Items.Add(toolTipTitleItem97);
            toolTipItem97.LeftIndent = 6;
            toolTipItem97.Text = "Reset card layout to the default";
            superToolTip46.Items.Add(toolTipItem97);
            this.aCardReset.SuperTip = superToolTip46;
            // 
            // aPopupMenuReset
            // 
            this.aPopupMenuReset.ItemLinks.Add(this.aCardResetC1);
            this.aPopupMenuReset.ItemLinks.Add(this.aCardResetC2);
            this.aPopupMenuReset.ItemLinks.Add(this.aCardResetC3);
            this.aPopupMenuReset.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupMenuReset.Name = "aPopupMenuReset";
            this.aPopupMenuReset.Ribbon = this.aRibbon;
            // 
            // aCardResetC1
            // 
            this.aCardResetC1.Caption = "Reset 1 Column";
            this.aCardResetC1.Description = "Reset card layout to 1 column";
            this.aCardResetC1.Id = 56;
            this.aCardResetC1.ImageIndex = 59;
            this.aCardResetC1.LargeImageIndex = 59;
            this.aCardResetC1.Name = "aCardResetC1";
            toolTipTitleItem100.Text = "Reset 1 Column";
            superToolTip47.Items.Add(toolTipTitleItem100);
            toolTipItem100.LeftIndent = 6;
            toolTipItem100.Text = "Reset card layout to 1 column";
            superToolTip47.Items.Add(toolTipItem100);
            this.aCardResetC1.SuperTip = superToolTip47;
            // 
            // aCardResetC2
            // 
            this.aCardResetC2.Caption = "Reset 2 Columns";
            this.aCardResetC2.Description = "Reset card layout to 2 columns";
            this.aCardResetC2.Id = 57;
            this.aCardResetC2.ImageIndex = 60;
            this.aCardResetC2.LargeImageIndex = 60;
            this.aCardResetC2.Name = "aCardResetC2";
            toolTipTitleItem101.Text = "Reset 2 Columns";
            superToolTip48.Items.Add(toolTipTitleItem101);
            toolTipItem101.LeftIndent = 6;
            toolTipItem101.Text = "Reset card layout to 2 columns";
            superToolTip48.Items.Add(toolTipItem101);
            this.aCardResetC2.SuperTip = superToolTip48;
            // 
            // aCardResetC3
            // 
            this.aCardResetC3.Caption = "Reset 3 Columns";
            this.aCardResetC3.Description = "Reset card layout to 3 columns";
            this.aCardResetC3.Id = 58;
            this.aCardResetC3.ImageIndex = 61;
            this.aCardResetC3.LargeImageIndex = 61;
            this.aCardResetC3.Name = "aCardResetC3";
            toolTipTitleItem104.Text = "Reset 3 Columns";
            superToolTip49.Items.Add(toolTipTitleItem104);
            toolTipItem104.LeftIndent = 6;
            toolTipItem104.Text = "Reset card layout to 3 columns";
            superToolTip49.Items.Add(toolTipItem104);
            this.aCardResetC3.SuperTip = superToolTip49;
            // 
            // aPopupExport
            // 
            this.aPopupExport.Caption = "Export";
            this.aPopupExport.Description = "Export data from the current table";
            this.aPopupExport.Id = 59;
            this.aPopupExport.ImageIndex = 31;
            this.aPopupExport.LargeImageIndex = 31;
            this.aPopupExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportClipboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.aExportPackage)});
            this.aPopupExport.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aPopupExport.Name = "aPopupExport";
            this.aPopupExport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            toolTipTitleItem105.Text = "Export";
            superToolTip50.Items.Add(toolTipTitleItem105);
            toolTipItem105.LeftIndent = 6;
            toolTipItem105.Text = "Export data from the current table";
            superToolTip50.Items.Add(toolTipItem105);
            this.aPopupExport.SuperTip = superToolTip50;
            // 
            // aPopupImport
            // 
            this.aPopupImport.Caption = "Import";
            this.aPopupImport.Description = "Import data to the current table";
            this.aPopupImport.Id = 60;
            this.aPopupImport.ImageIndex = 32;
            this.aPopupImport.LargeImageIndex = 32;
            this.aPopupImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportCSV),
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportPackage),
            new DevExpress.XtraBars.LinkPersistInfo(this.aImportSpreadsheet)});
            this.aPopupImport.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aPopupImport.Name = "aPopupImport";
            this.aPopupImport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            toolTipTitleItem108.Text = "Import";
            superToolTip51.Items.Add(toolTipTitleItem108);
            toolTipItem108.LeftIndent = 6;
            toolTipItem108.Text = "Import data to the current table";
            superToolTip51.Items.Add(toolTipItem108);
            this.aPopupImport.SuperTip = superToolTip51;
            // 
            // aLayoutSelect
            // 
            this.aLayoutSelect.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aLayoutSelect.Caption = "Change";
            this.aLayoutSelect.Description = "Change to the default card layout";
            this.aLayoutSelect.DropDownControl = this.aPopupLayoutList;
            this.aLayoutSelect.Id = 61;
            this.aLayoutSelect.ImageIndex = 62;
            this.aLayoutSelect.LargeImageIndex = 62;
            this.aLayoutSelect.Name = "aLayoutSelect";
            toolTipTitleItem109.Text = "Change";
            superToolTip52.Items.Add(toolTipTitleItem109);
            toolTipItem109.LeftIndent = 6;
            toolTipItem109.Text = "Change to the default card layout";
            superToolTip52.Items.Add(toolTipItem109);
            this.aLayoutSelect.SuperTip = superToolTip52;
            this.aLayoutSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLayoutSelect_ItemClick);
            // 
            // aPopupLayoutList
            // 
            this.aPopupLayoutList.ItemLinks.Add(this.aCardReset);
            this.aPopupLayoutList.ItemLinks.Add(this.aNoItem);
            this.aPopupLayoutList.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupLayoutList.Name = "aPopupLayoutList";
            this.aPopupLayoutList.Ribbon = this.aRibbon;
            // 
            // aNoItem
            // 
            this.aNoItem.AllowRightClickInMenu = false;
            this.aNoItem.Caption = "(No Item)";
            this.aNoItem.Enabled = false;
            this.aNoItem.Id = 65;
            this.aNoItem.ImageIndex = 87;
            this.aNoItem.LargeImageIndex = 87;
            this.aNoItem.Name = "aNoItem";
            this.aNoItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // aLayoutSave
            // 
            this.aLayoutSave.Caption = "Save";
            this.aLayoutSave.Description = "Save the current card layout to the list";
            this.aLayoutSave.Id = 62;
            this.aLayoutSave.ImageIndex = 65;
            this.aLayoutSave.LargeImageIndex = 65;
            this.aLayoutSave.Name = "aLayoutSave";
            toolTipTitleItem112.Text = "Save";
            superToolTip53.Items.Add(toolTipTitleItem112);
            toolTipItem112.LeftIndent = 6;
            toolTipItem112.Text = "Save the current card layout to the list";
            superToolTip53.Items.Add(toolTipItem112);
            this.aLayoutSave.SuperTip = superToolTip53;
            this.aLayoutSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLayoutSave_ItemClick);
            // 
            // aLayoutRemove
            // 
            this.aLayoutRemove.Caption = "Remove";
            this.aLayoutRemove.Description = "Remove the card layout from the list";
            this.aLayoutRemove.Id = 63;
            this.aLayoutRemove.ImageIndex = 64;
            this.aLayoutRemove.LargeImageIndex = 64;
            this.aLayoutRemove.Name = "aLayoutRemove";
            toolTipTitleItem113.Text = "Delete";
            superToolTip54.Items.Add(toolTipTitleItem113);
            toolTipItem113.LeftIndent = 6;
            toolTipItem113.Text = "Remove the card layout from the list";
            superToolTip54.Items.Add(toolTipItem113);
            this.aLayoutRemove.SuperTip = superToolTip54;
            this.aLayoutRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLayoutRemove_ItemClick);
            // 
            // aTag
            // 
            this.aTag.Caption = "Tag";
            this.aTag.Description = "Show the tag editor";
            this.aTag.Id = 66;
            this.aTag.ImageIndex = 66;
            this.aTag.LargeImageIndex = 66;
            this.aTag.Name = "aTag";
            toolTipTitleItem116.Text = "Tag";
            superToolTip55.Items.Add(toolTipTitleItem116);
            toolTipItem116.LeftIndent = 6;
            toolTipItem116.Text = "Show the tag editor";
            superToolTip55.Items.Add(toolTipItem116);
            this.aTag.SuperTip = superToolTip55;
            // 
            // aLayoutCustomize
            // 
            this.aLayoutCustomize.Caption = "Customize";
            this.aLayoutCustomize.Description = "Customize the current card layout";
            this.aLayoutCustomize.Id = 67;
            this.aLayoutCustomize.ImageIndex = 63;
            this.aLayoutCustomize.LargeImageIndex = 63;
            this.aLayoutCustomize.Name = "aLayoutCustomize";
            toolTipTitleItem117.Text = "Customize";
            superToolTip56.Items.Add(toolTipTitleItem117);
            toolTipItem117.LeftIndent = 6;
            toolTipItem117.Text = "Customize the current card layout";
            superToolTip56.Items.Add(toolTipItem117);
            this.aLayoutCustomize.SuperTip = superToolTip56;
            this.aLayoutCustomize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aLayoutCustomize_ItemClick);
            // 
            // aDesignTable
            // 
            this.aDesignTable.Caption = "Design Table";
            this.aDesignTable.Description = "Design the current table structure";
            this.aDesignTable.Id = 68;
            this.aDesignTable.ImageIndex = 69;
            this.aDesignTable.LargeImageIndex = 69;
            this.aDesignTable.Name = "aDesignTable";
            toolTipTitleItem120.Text = "Design Table";
            superToolTip57.Items.Add(toolTipTitleItem120);
            toolTipItem120.LeftIndent = 6;
            toolTipItem120.Text = "Design the current table structure";
            superToolTip57.Items.Add(toolTipItem120);
            this.aDesignTable.SuperTip = superToolTip57;
            this.aDesignTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDesignTable_ItemClick);
            // 
            // aCloneTable
            // 
            this.aCloneTable.Caption = "Clone Table";
            this.aCloneTable.Description = "Clone the current table structure";
            this.aCloneTable.Id = 69;
            this.aCloneTable.ImageIndex = 68;
            this.aCloneTable.LargeImageIndex = 68;
            this.aCloneTable.Name = "aCloneTable";
            toolTipTitleItem121.Text = "Clone Table";
            superToolTip58.Items.Add(toolTipTitleItem121);
            toolTipItem121.LeftIndent = 6;
            toolTipItem121.Text = "Clone the current table structure";
            superToolTip58.Items.Add(toolTipItem121);
            this.aCloneTable.SuperTip = superToolTip58;
            this.aCloneTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aCloneTable_ItemClick);
            // 
            // aFilter
            // 
            this.aFilter.Caption = "Show Filter";
            this.aFilter.Description = "Show the grid filter editor";
            this.aFilter.DropDownControl = this.aPopupFilter;
            this.aFilter.Id = 70;
            this.aFilter.ImageIndex = 15;
            this.aFilter.LargeImageIndex = 15;
            this.aFilter.Name = "aFilter";
            this.aFilter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem124.Text = "Show Filter";
            superToolTip59.Items.Add(toolTipTitleItem124);
            toolTipItem124.LeftIndent = 6;
            toolTipItem124.Text = "Show the grid filter editor";
            superToolTip59.Items.Add(toolTipItem124);
            this.aFilter.SuperTip = superToolTip59;
            this.aFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFilter_ItemClick);
            // 
            // aPopupFilter
            // 
            this.aPopupFilter.ItemLinks.Add(this.aFilterClear);
            this.aPopupFilter.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupFilter.Name = "aPopupFilter";
            this.aPopupFilter.Ribbon = this.aRibbon;
            // 
            // aFilterClear
            // 
            this.aFilterClear.Caption = "Clear Filter";
            this.aFilterClear.Description = "Clear the grid filter";
            this.aFilterClear.Id = 72;
            this.aFilterClear.ImageIndex = 21;
            this.aFilterClear.LargeImageIndex = 21;
            this.aFilterClear.Name = "aFilterClear";
            this.aFilterClear.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem125.Text = "Clear Filter";
            superToolTip60.Items.Add(toolTipTitleItem125);
            toolTipItem125.LeftIndent = 6;
            toolTipItem125.Text = "Clear the grid filter";
            superToolTip60.Items.Add(toolTipItem125);
            this.aFilterClear.SuperTip = superToolTip60;
            this.aFilterClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFilterClear_ItemClick);
            // 
            // aFilterSave
            // 
            this.aFilterSave.Caption = "Save";
            this.aFilterSave.Description = "Save the current grid filter to the list";
            this.aFilterSave.Id = 71;
            this.aFilterSave.ImageIndex = 20;
            this.aFilterSave.LargeImageIndex = 20;
            this.aFilterSave.Name = "aFilterSave";
            toolTipTitleItem128.Text = "Save";
            superToolTip61.Items.Add(toolTipTitleItem128);
            toolTipItem128.LeftIndent = 6;
            toolTipItem128.Text = "Save the current grid filter to the list";
            superToolTip61.Items.Add(toolTipItem128);
            this.aFilterSave.SuperTip = superToolTip61;
            this.aFilterSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aFilterSave_ItemClick);
            // 
            // aTableOptions
            // 
            this.aTableOptions.Caption = "Table Options";
            this.aTableOptions.Description = "Edit the current table options";
            this.aTableOptions.Id = 73;
            this.aTableOptions.ImageIndex = 69;
            this.aTableOptions.LargeImageIndex = 69;
            this.aTableOptions.Name = "aTableOptions";
            toolTipTitleItem129.Text = "Table Options";
            superToolTip62.Items.Add(toolTipTitleItem129);
            toolTipItem129.LeftIndent = 6;
            toolTipItem129.Text = "Edit the current table options";
            superToolTip62.Items.Add(toolTipItem129);
            this.aTableOptions.SuperTip = superToolTip62;
            this.aTableOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aTableOptions_ItemClick);
            // 
            // aDesignDetailTable
            // 
            this.aDesignDetailTable.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aDesignDetailTable.Caption = "Design Detail Table";
            this.aDesignDetailTable.Description = "Design a detail table structure";
            this.aDesignDetailTable.DropDownControl = this.aPopupDesignDetailTables;
            this.aDesignDetailTable.Id = 74;
            this.aDesignDetailTable.ImageIndex = 74;
            this.aDesignDetailTable.LargeImageIndex = 74;
            this.aDesignDetailTable.Name = "aDesignDetailTable";
            this.aDesignDetailTable.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem132.Text = "Design Detail Table";
            superToolTip63.Items.Add(toolTipTitleItem132);
            toolTipItem132.LeftIndent = 6;
            toolTipItem132.Text = "Design a detail table structure";
            superToolTip63.Items.Add(toolTipItem132);
            this.aDesignDetailTable.SuperTip = superToolTip63;
            this.aDesignDetailTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDesignDetailTable_ItemClick);
            // 
            // aPopupDesignDetailTables
            // 
            this.aPopupDesignDetailTables.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupDesignDetailTables.Name = "aPopupDesignDetailTables";
            this.aPopupDesignDetailTables.Ribbon = this.aRibbon;
            // 
            // aAddDetailTable
            // 
            this.aAddDetailTable.Caption = "Add Detail Table";
            this.aAddDetailTable.Description = "Add a new detail table";
            this.aAddDetailTable.Id = 75;
            this.aAddDetailTable.ImageIndex = 71;
            this.aAddDetailTable.LargeImageIndex = 71;
            this.aAddDetailTable.Name = "aAddDetailTable";
            toolTipTitleItem133.Text = "Add Detail Table";
            superToolTip64.Items.Add(toolTipTitleItem133);
            toolTipItem133.LeftIndent = 6;
            toolTipItem133.Text = "Add a new detail table";
            superToolTip64.Items.Add(toolTipItem133);
            this.aAddDetailTable.SuperTip = superToolTip64;
            this.aAddDetailTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aAddDetailTable_ItemClick);
            // 
            // aRemoveDetailTable
            // 
            this.aRemoveDetailTable.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aRemoveDetailTable.Caption = "Remove Detail Table";
            this.aRemoveDetailTable.Description = "Remove a detail table";
            this.aRemoveDetailTable.DropDownControl = this.aPopupRemoveDetailTables;
            this.aRemoveDetailTable.Id = 76;
            this.aRemoveDetailTable.ImageIndex = 73;
            this.aRemoveDetailTable.LargeImageIndex = 73;
            this.aRemoveDetailTable.Name = "aRemoveDetailTable";
            this.aRemoveDetailTable.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem136.Text = "Remove Detail Table";
            superToolTip65.Items.Add(toolTipTitleItem136);
            toolTipItem136.LeftIndent = 6;
            toolTipItem136.Text = "Remove a detail table";
            superToolTip65.Items.Add(toolTipItem136);
            this.aRemoveDetailTable.SuperTip = superToolTip65;
            this.aRemoveDetailTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aRemoveDetailTable_ItemClick);
            // 
            // aPopupRemoveDetailTables
            // 
            this.aPopupRemoveDetailTables.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupRemoveDetailTables.Name = "aPopupRemoveDetailTables";
            this.aPopupRemoveDetailTables.Ribbon = this.aRibbon;
            // 
            // aSendChecked
            // 
            this.aSendChecked.Caption = "Checked";
            this.aSendChecked.Checked = true;
            this.aSendChecked.Description = "Send the checked record(s)";
            this.aSendChecked.Id = 79;
            this.aSendChecked.ImageIndex = 75;
            this.aSendChecked.LargeImageIndex = 75;
            this.aSendChecked.Name = "aSendChecked";
            this.aSendChecked.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem137.Text = "Checked";
            superToolTip66.Items.Add(toolTipTitleItem137);
            toolTipItem137.LeftIndent = 6;
            toolTipItem137.Text = "Send the checked record(s)";
            superToolTip66.Items.Add(toolTipItem137);
            this.aSendChecked.SuperTip = superToolTip66;
            // 
            // aSendVisible
            // 
            this.aSendVisible.Caption = "Visible";
            this.aSendVisible.Description = "Send the visible record(s)";
            this.aSendVisible.Id = 80;
            this.aSendVisible.ImageIndex = 77;
            this.aSendVisible.LargeImageIndex = 77;
            this.aSendVisible.Name = "aSendVisible";
            this.aSendVisible.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem140.Text = "Visible";
            superToolTip67.Items.Add(toolTipTitleItem140);
            toolTipItem140.LeftIndent = 6;
            toolTipItem140.Text = "Send the visible record(s)";
            superToolTip67.Items.Add(toolTipItem140);
            this.aSendVisible.SuperTip = superToolTip67;
            // 
            // aSendCurrent
            // 
            this.aSendCurrent.Caption = "Current";
            this.aSendCurrent.Description = "Send the current record";
            this.aSendCurrent.Id = 81;
            this.aSendCurrent.ImageIndex = 76;
            this.aSendCurrent.LargeImageIndex = 76;
            this.aSendCurrent.Name = "aSendCurrent";
            this.aSendCurrent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem141.Text = "Current";
            superToolTip68.Items.Add(toolTipTitleItem141);
            toolTipItem141.LeftIndent = 6;
            toolTipItem141.Text = "Send the current record";
            superToolTip68.Items.Add(toolTipItem141);
            this.aSendCurrent.SuperTip = superToolTip68;
            // 
            // aReportAdd
            // 
            this.aReportAdd.Caption = "Add Report";
            this.aReportAdd.Description = "Add a new report";
            this.aReportAdd.Id = 83;
            this.aReportAdd.ImageIndex = 22;
            this.aReportAdd.LargeImageIndex = 22;
            this.aReportAdd.LargeWidth = 100;
            this.aReportAdd.Name = "aReportAdd";
            this.aReportAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem144.Text = "Add Report";
            superToolTip69.Items.Add(toolTipTitleItem144);
            toolTipItem144.LeftIndent = 6;
            toolTipItem144.Text = "Add a new report";
            superToolTip69.Items.Add(toolTipItem144);
            this.aReportAdd.SuperTip = superToolTip69;
            this.aReportAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aReportAdd_ItemClick);
            // 
            // aScheduleAdd
            // 
            this.aScheduleAdd.Caption = "Add Schedule";
            this.aScheduleAdd.Description = "Add a new schedule";
            this.aScheduleAdd.Id = 84;
            this.aScheduleAdd.ImageIndex = 25;
            this.aScheduleAdd.LargeImageIndex = 25;
            this.aScheduleAdd.LargeWidth = 100;
            this.aScheduleAdd.Name = "aScheduleAdd";
            this.aScheduleAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem145.Text = "Add Schedule";
            superToolTip70.Items.Add(toolTipTitleItem145);
            toolTipItem145.LeftIndent = 6;
            toolTipItem145.Text = "Add a new schedule";
            superToolTip70.Items.Add(toolTipItem145);
            this.aScheduleAdd.SuperTip = superToolTip70;
            this.aScheduleAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aScheduleAdd_ItemClick);
            // 
            // aChartAdd
            // 
            this.aChartAdd.Caption = "Add Chart";
            this.aChartAdd.Description = "Add a new chart";
            this.aChartAdd.Id = 85;
            this.aChartAdd.ImageIndex = 24;
            this.aChartAdd.LargeImageIndex = 24;
            this.aChartAdd.LargeWidth = 100;
            this.aChartAdd.Name = "aChartAdd";
            this.aChartAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem148.Text = "Add Chart";
            superToolTip71.Items.Add(toolTipTitleItem148);
            toolTipItem148.LeftIndent = 6;
            toolTipItem148.Text = "Add a new chart";
            superToolTip71.Items.Add(toolTipItem148);
            this.aChartAdd.SuperTip = superToolTip71;
            this.aChartAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aChartAdd_ItemClick);
            // 
            // aViewAdd
            // 
            this.aViewAdd.Caption = "Add View";
            this.aViewAdd.Description = "Add a new view";
            this.aViewAdd.Id = 86;
            this.aViewAdd.ImageIndex = 27;
            this.aViewAdd.LargeImageIndex = 27;
            this.aViewAdd.LargeWidth = 100;
            this.aViewAdd.Name = "aViewAdd";
            this.aViewAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem149.Text = "Add View";
            superToolTip72.Items.Add(toolTipTitleItem149);
            toolTipItem149.LeftIndent = 6;
            toolTipItem149.Text = "Add a new view";
            superToolTip72.Items.Add(toolTipItem149);
            this.aViewAdd.SuperTip = superToolTip72;
            this.aViewAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aViewAdd_ItemClick);
            // 
            // aMailAdd
            // 
            this.aMailAdd.Caption = "Add Mail";
            this.aMailAdd.Description = "Add a new mail";
            this.aMailAdd.Id = 87;
            this.aMailAdd.ImageIndex = 23;
            this.aMailAdd.LargeImageIndex = 23;
            this.aMailAdd.LargeWidth = 100;
            this.aMailAdd.Name = "aMailAdd";
            this.aMailAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem152.Text = "Add Mail";
            superToolTip73.Items.Add(toolTipTitleItem152);
            toolTipItem152.LeftIndent = 6;
            toolTipItem152.Text = "Add a new mail";
            superToolTip73.Items.Add(toolTipItem152);
            this.aMailAdd.SuperTip = superToolTip73;
            this.aMailAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aMailAdd_ItemClick);
            // 
            // aAddPluginMenu
            // 
            this.aAddPluginMenu.Caption = "Add Plugin";
            this.aAddPluginMenu.Description = "Add a new plugin";
            this.aAddPluginMenu.Id = 88;
            this.aAddPluginMenu.ImageIndex = 83;
            this.aAddPluginMenu.LargeImageIndex = 83;
            this.aAddPluginMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.aReportAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.aScheduleAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.aChartAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.aViewAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.aMailAdd)});
            this.aAddPluginMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aAddPluginMenu.Name = "aAddPluginMenu";
            this.aAddPluginMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem153.Text = "Add Plugin";
            superToolTip74.Items.Add(toolTipTitleItem153);
            toolTipItem153.LeftIndent = 6;
            toolTipItem153.Text = "Add a new plugin";
            superToolTip74.Items.Add(toolTipItem153);
            this.aAddPluginMenu.SuperTip = superToolTip74;
            // 
            // aDesignPluginMenu
            // 
            this.aDesignPluginMenu.Caption = "Design Plugin";
            this.aDesignPluginMenu.Description = "Design a plugin";
            this.aDesignPluginMenu.Id = 89;
            this.aDesignPluginMenu.ImageIndex = 84;
            this.aDesignPluginMenu.LargeImageIndex = 84;
            this.aDesignPluginMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aDesignPluginMenu.Name = "aDesignPluginMenu";
            this.aDesignPluginMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem156.Text = "Design Plugin";
            superToolTip75.Items.Add(toolTipTitleItem156);
            toolTipItem156.LeftIndent = 6;
            toolTipItem156.Text = "Design a plugin";
            superToolTip75.Items.Add(toolTipItem156);
            this.aDesignPluginMenu.SuperTip = superToolTip75;
            this.aDesignPluginMenu.Popup += new EventHandler(aDesignPluginMenu_Popup);
            // 
            // aDeletePluginMenu
            // 
            this.aDeletePluginMenu.Caption = "Delete Plugin";
            this.aDeletePluginMenu.Description = "Delete a plugin";
            this.aDeletePluginMenu.Id = 90;
            this.aDeletePluginMenu.ImageIndex = 85;
            this.aDeletePluginMenu.LargeImageIndex = 85;
            this.aDeletePluginMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aDeletePluginMenu.Name = "aDeletePluginMenu";
            this.aDeletePluginMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem157.Text = "Delete Plugin";
            superToolTip76.Items.Add(toolTipTitleItem157);
            toolTipItem157.LeftIndent = 6;
            toolTipItem157.Text = "Delete a plugin";
            superToolTip76.Items.Add(toolTipItem157);
            this.aDeletePluginMenu.SuperTip = superToolTip76;
            this.aDeletePluginMenu.Popup += new EventHandler(aDeletePluginMenu_Popup);
            // 
            // aDesignDetailTableMenu
            // 
            this.aDesignDetailTableMenu.Caption = "Design Detail Table";
            this.aDesignDetailTableMenu.Description = "Design a detail table structure";
            this.aDesignDetailTableMenu.Id = 92;
            this.aDesignDetailTableMenu.ImageIndex = 74;
            this.aDesignDetailTableMenu.LargeImageIndex = 74;
            this.aDesignDetailTableMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aDesignDetailTableMenu.Name = "aDesignDetailTableMenu";
            this.aDesignDetailTableMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem160.Text = "Design Detail Table";
            superToolTip77.Items.Add(toolTipTitleItem160);
            toolTipItem160.LeftIndent = 6;
            toolTipItem160.Text = "Design a detail table structure";
            superToolTip77.Items.Add(toolTipItem160);
            this.aDesignDetailTableMenu.SuperTip = superToolTip77;
            // 
            // aRemoveDetailTableMenu
            // 
            this.aRemoveDetailTableMenu.Caption = "Remove Detail Table";
            this.aRemoveDetailTableMenu.Description = "Remove a detail table";
            this.aRemoveDetailTableMenu.Id = 93;
            this.aRemoveDetailTableMenu.ImageIndex = 73;
            this.aRemoveDetailTableMenu.LargeImageIndex = 73;
            this.aRemoveDetailTableMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aRemoveDetailTableMenu.Name = "aRemoveDetailTableMenu";
            this.aRemoveDetailTableMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            toolTipTitleItem161.Text = "Remove Detail Table";
            superToolTip78.Items.Add(toolTipTitleItem161);
            toolTipItem161.LeftIndent = 6;
            toolTipItem161.Text = "Remove a detail table";
            superToolTip78.Items.Add(toolTipItem161);
            this.aRemoveDetailTableMenu.SuperTip = superToolTip78;
            // 
            // aImportData
            // 
            this.aImportData.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aImportData.Caption = "Import";
            this.aImportData.Description = "Import data to the current table";
            this.aImportData.DropDownControl = this.aPopupImportDetailTables;
            toolTipTitleItem169.Text = "Import";
            superToolTip96.Items.Add(toolTipTitleItem169);
            toolTipItem169.LeftIndent = 6;
            toolTipItem169.Text = "Import data to the detail table";
            superToolTip96.Items.Add(toolTipItem169);
            this.aImportData.DropDownSuperTip = superToolTip96;
            this.aImportData.Id = 94;
            this.aImportData.ImageIndex = 32;
            this.aImportData.LargeImageIndex = 32;
            this.aImportData.Name = "aImportData";
            toolTipTitleItem164.Text = "Import";
            superToolTip79.Items.Add(toolTipTitleItem164);
            toolTipItem164.LeftIndent = 6;
            toolTipItem164.Text = "Import data to the current table";
            superToolTip79.Items.Add(toolTipItem164);
            this.aImportData.SuperTip = superToolTip79;
            this.aImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aImportData_ItemClick);
            // 
            // aPopupImportDetailTables
            // 
            this.aPopupImportDetailTables.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupImportDetailTables.Name = "aPopupImportDetailTables";
            this.aPopupImportDetailTables.Ribbon = this.aRibbon;
            // 
            // aIncludeMemo
            // 
            this.aIncludeMemo.Caption = "Include Memo";
            this.aIncludeMemo.Description = "Include memo field of the table for export";
            this.aIncludeMemo.Edit = this.repositoryItemCheckEdit2;
            this.aIncludeMemo.EditValue = true;
            this.aIncludeMemo.Id = 95;
            this.aIncludeMemo.Name = "aIncludeMemo";
            toolTipTitleItem165.Text = "Include Memo";
            superToolTip80.Items.Add(toolTipTitleItem165);
            toolTipItem165.LeftIndent = 6;
            toolTipItem165.Text = "Include memo field of the table for export";
            superToolTip80.Items.Add(toolTipItem165);
            this.aIncludeMemo.SuperTip = superToolTip80;
            this.aIncludeMemo.Width = 10;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AllowFocused = false;
            this.repositoryItemCheckEdit2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // aIncludeTag
            // 
            this.aIncludeTag.Caption = "Include Tag";
            this.aIncludeTag.Description = "Include tag field of the table for export";
            this.aIncludeTag.Edit = this.repositoryItemCheckEdit3;
            this.aIncludeTag.EditValue = true;
            this.aIncludeTag.Id = 96;
            this.aIncludeTag.Name = "aIncludeTag";
            toolTipTitleItem168.Text = "Include Tag";
            superToolTip81.Items.Add(toolTipTitleItem168);
            toolTipItem168.LeftIndent = 6;
            toolTipItem168.Text = "Include tag field of the table for export";
            superToolTip81.Items.Add(toolTipItem168);
            this.aIncludeTag.SuperTip = superToolTip81;
            this.aIncludeTag.Width = 10;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AllowFocused = false;
            this.repositoryItemCheckEdit3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // aImportDataPopup
            // 
            this.aImportDataPopup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aImportDataPopup.Caption = "Import";
            this.aImportDataPopup.Description = "Import data to the current table";
            this.aImportDataPopup.DropDownControl = this.aPopupMenuImportDetailTables;
            toolTipTitleItem200.Text = "Import";
            superToolTip97.Items.Add(toolTipTitleItem200);
            toolTipItem200.LeftIndent = 6;
            toolTipItem200.Text = "Import data to the detail table";
            superToolTip97.Items.Add(toolTipItem200);
            this.aImportDataPopup.DropDownSuperTip = superToolTip97;
            this.aImportDataPopup.Id = 97;
            this.aImportDataPopup.ImageIndex = 32;
            this.aImportDataPopup.LargeImageIndex = 32;
            this.aImportDataPopup.Name = "aImportDataPopup";
            toolTipTitleItem172.Text = "Import";
            superToolTip82.Items.Add(toolTipTitleItem172);
            toolTipItem172.LeftIndent = 6;
            toolTipItem172.Text = "Import data to the current table";
            superToolTip82.Items.Add(toolTipItem172);
            this.aImportDataPopup.SuperTip = superToolTip82;
            this.aImportDataPopup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aImportData_ItemClick);
            // 
            // aPopupMenuImportDetailTables
            // 
            this.aPopupMenuImportDetailTables.Name = "aPopupMenuImportDetailTables";
            this.aPopupMenuImportDetailTables.Ribbon = this.aRibbon;
            // 
            // aUpdateSummary
            // 
            this.aUpdateSummary.Caption = "Update";
            this.aUpdateSummary.Description = "Update all summary fields of the current record";
            this.aUpdateSummary.Id = 98;
            this.aUpdateSummary.ImageIndex = 88;
            this.aUpdateSummary.LargeImageIndex = 88;
            this.aUpdateSummary.Name = "aUpdateSummary";
            this.aUpdateSummary.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem173.Text = "Update";
            superToolTip83.Items.Add(toolTipTitleItem173);
            toolTipItem173.LeftIndent = 6;
            toolTipItem173.Text = "Update all summary fields of the current record";
            superToolTip83.Items.Add(toolTipItem173);
            this.aUpdateSummary.SuperTip = superToolTip83;
            this.aUpdateSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aUpdateSummary_ItemClick);
            // 
            // aGridFormatCondition
            // 
            this.aGridFormatCondition.Caption = "Format Condition";
            this.aGridFormatCondition.Description = "Show the format condition of the grid";
            this.aGridFormatCondition.Id = 99;
            this.aGridFormatCondition.ImageIndex = 90;
            this.aGridFormatCondition.LargeImageIndex = 90;
            this.aGridFormatCondition.Name = "aGridFormatCondition";
            toolTipTitleItem176.Text = "Format Condition";
            superToolTip84.Items.Add(toolTipTitleItem176);
            toolTipItem176.LeftIndent = 6;
            toolTipItem176.Text = "Show the format condition of the grid";
            superToolTip84.Items.Add(toolTipItem176);
            this.aGridFormatCondition.SuperTip = superToolTip84;
            this.aGridFormatCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aGridFormatCondition_ItemClick);
            // 
            // aConstantPanel
            // 
            this.aConstantPanel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aConstantPanel.Caption = "Constant";
            this.aConstantPanel.Description = "Show the constant list of the current table";
            this.aConstantPanel.DropDownControl = this.aPopupConstantDetailTables;
            toolTipTitleItem201.Text = "Constant";
            superToolTip98.Items.Add(toolTipTitleItem201);
            toolTipItem201.LeftIndent = 6;
            toolTipItem201.Text = "Show the constant list of the detail table";
            superToolTip98.Items.Add(toolTipItem201);
            this.aConstantPanel.DropDownSuperTip = superToolTip98;
            this.aConstantPanel.Id = 101;
            this.aConstantPanel.ImageIndex = 92;
            this.aConstantPanel.LargeImageIndex = 92;
            this.aConstantPanel.Name = "aConstantPanel";
            this.aConstantPanel.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            toolTipTitleItem177.Text = "Constant";
            superToolTip85.Items.Add(toolTipTitleItem177);
            toolTipItem177.LeftIndent = 6;
            toolTipItem177.Text = "Show the constant list of the current table";
            superToolTip85.Items.Add(toolTipItem177);
            this.aConstantPanel.SuperTip = superToolTip85;
            this.aConstantPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aConstantPanel_ItemClick);
            // 
            // aPopupConstantDetailTables
            // 
            this.aPopupConstantDetailTables.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupConstantDetailTables.Name = "aPopupConstantDetailTables";
            this.aPopupConstantDetailTables.Ribbon = this.aRibbon;
            // 
            // aLookupDialog
            // 
            this.aLookupDialog.Caption = "Dialog Window";
            this.aLookupDialog.Description = "Use the lookup dialog window";
            this.aLookupDialog.Id = 103;
            this.aLookupDialog.ImageIndex = 93;
            this.aLookupDialog.LargeImageIndex = 93;
            this.aLookupDialog.Name = "aLookupDialog";
            toolTipTitleItem180.Text = "Dialog Window";
            superToolTip86.Items.Add(toolTipTitleItem180);
            toolTipItem180.LeftIndent = 6;
            toolTipItem180.Text = "Use the lookup dialog window";
            superToolTip86.Items.Add(toolTipItem180);
            this.aLookupDialog.SuperTip = superToolTip86;
            this.aLookupDialog.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.aLookupDialog_CheckedChanged);
            // 
            // aSearchReplace
            // 
            this.aSearchReplace.Caption = "Find && Replace";
            this.aSearchReplace.Description = "Find and replace records";
            this.aSearchReplace.DropDownControl = this.aPopupReplaceDetailTables;
            toolTipTitleItem204.Text = "Find and Replace";
            superToolTip99.Items.Add(toolTipTitleItem204);
            toolTipItem204.LeftIndent = 6;
            toolTipItem204.Text = "Find and replace records in the detail table";
            superToolTip99.Items.Add(toolTipItem204);
            this.aSearchReplace.DropDownSuperTip = superToolTip99;
            this.aSearchReplace.Id = 104;
            this.aSearchReplace.ImageIndex = 94;
            this.aSearchReplace.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F);
            this.aSearchReplace.LargeImageIndex = 94;
            this.aSearchReplace.Name = "aSearchReplace";
            toolTipTitleItem181.Text = "Find && Replace";
            superToolTip87.Items.Add(toolTipTitleItem181);
            toolTipItem181.LeftIndent = 6;
            toolTipItem181.Text = "Find and replace records";
            superToolTip87.Items.Add(toolTipItem181);
            this.aSearchReplace.SuperTip = superToolTip87;
            this.aSearchReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSearchReplace_ItemClick);
            // 
            // aPopupReplaceDetailTables
            // 
            this.aPopupReplaceDetailTables.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupReplaceDetailTables.Name = "aPopupReplaceDetailTables";
            this.aPopupReplaceDetailTables.Ribbon = this.aRibbon;
            // 
            // aSummaryPanel
            // 
            this.aSummaryPanel.Caption = "Items";
            this.aSummaryPanel.Description = "Show the summary items";
            this.aSummaryPanel.Id = 105;
            this.aSummaryPanel.ImageIndex = 95;
            this.aSummaryPanel.LargeImageIndex = 95;
            this.aSummaryPanel.Name = "aSummaryPanel";
            toolTipTitleItem184.Text = "Items";
            superToolTip88.Items.Add(toolTipTitleItem184);
            toolTipItem184.LeftIndent = 6;
            toolTipItem184.Text = "Show the summary items";
            superToolTip88.Items.Add(toolTipItem184);
            this.aSummaryPanel.SuperTip = superToolTip88;
            this.aSummaryPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSummaryPanel_ItemClick);
            // 
            // aSummaryPanelOptions
            // 
            this.aSummaryPanelOptions.Caption = "Options";
            this.aSummaryPanelOptions.Description = "Show the options of the summary grid";
            this.aSummaryPanelOptions.Id = 106;
            this.aSummaryPanelOptions.ImageIndex = 96;
            this.aSummaryPanelOptions.LargeImageIndex = 96;
            this.aSummaryPanelOptions.Name = "aSummaryPanelOptions";
            toolTipTitleItem185.Text = "Options";
            superToolTip89.Items.Add(toolTipTitleItem185);
            toolTipItem185.LeftIndent = 6;
            toolTipItem185.Text = "Show the options of the summary grid";
            superToolTip89.Items.Add(toolTipItem185);
            this.aSummaryPanelOptions.SuperTip = superToolTip89;
            this.aSummaryPanelOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSummaryPanelOptions_ItemClick);
            // 
            // aSummaryPanelFormatCondition
            // 
            this.aSummaryPanelFormatCondition.Caption = "Style";
            this.aSummaryPanelFormatCondition.Description = "Show the format condition of the summary grid";
            this.aSummaryPanelFormatCondition.Id = 107;
            this.aSummaryPanelFormatCondition.ImageIndex = 97;
            this.aSummaryPanelFormatCondition.LargeImageIndex = 97;
            this.aSummaryPanelFormatCondition.Name = "aSummaryPanelFormatCondition";
            toolTipTitleItem188.Text = "Style";
            superToolTip90.Items.Add(toolTipTitleItem188);
            toolTipItem188.LeftIndent = 6;
            toolTipItem188.Text = "Show the format condition of the summary grid";
            superToolTip90.Items.Add(toolTipItem188);
            this.aSummaryPanelFormatCondition.SuperTip = superToolTip90;
            this.aSummaryPanelFormatCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSummaryPanelFormatCondition_ItemClick);
            // 
            // aSummaryPanelRefresh
            // 
            this.aSummaryPanelRefresh.Caption = "Refresh";
            this.aSummaryPanelRefresh.Description = "Refresh the summary grid";
            this.aSummaryPanelRefresh.Id = 110;
            this.aSummaryPanelRefresh.ImageIndex = 98;
            this.aSummaryPanelRefresh.LargeImageIndex = 98;
            this.aSummaryPanelRefresh.Name = "aSummaryPanelRefresh";
            toolTipTitleItem189.Text = "Refresh";
            superToolTip91.Items.Add(toolTipTitleItem189);
            toolTipItem189.LeftIndent = 6;
            toolTipItem189.Text = "Refresh the summary grid";
            superToolTip91.Items.Add(toolTipItem189);
            this.aSummaryPanelRefresh.SuperTip = superToolTip91;
            this.aSummaryPanelRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aSummaryPanelRefresh_ItemClick);
            // 
            // aDataCopy
            // 
            this.aDataCopy.Caption = "Copy";
            this.aDataCopy.Description = "Copy data to the Internal Clipboard";
            this.aDataCopy.Id = 112;
            this.aDataCopy.ImageIndex = 103;
            this.aDataCopy.LargeImageIndex = 103;
            this.aDataCopy.Name = "aDataCopy";
            toolTipTitleItem192.Text = "Copy";
            superToolTip92.Items.Add(toolTipTitleItem192);
            toolTipItem192.LeftIndent = 6;
            toolTipItem192.Text = "Copy data to the Internal Clipboard";
            superToolTip92.Items.Add(toolTipItem192);
            this.aDataCopy.SuperTip = superToolTip92;
            this.aDataCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDataCopy_ItemClick);
            // 
            // aDataPaste
            // 
            this.aDataPaste.Caption = "Paste";
            this.aDataPaste.Description = "Paste data from the Internal Clipboard";
            this.aDataPaste.Id = 113;
            this.aDataPaste.ImageIndex = 104;
            this.aDataPaste.LargeImageIndex = 104;
            this.aDataPaste.Name = "aDataPaste";
            toolTipTitleItem193.Text = "Paste";
            superToolTip93.Items.Add(toolTipTitleItem193);
            toolTipItem193.LeftIndent = 6;
            toolTipItem193.Text = "Paste data from the Internal Clipboard";
            superToolTip93.Items.Add(toolTipItem193);
            this.aDataPaste.SuperTip = superToolTip93;
            this.aDataPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDataPaste_ItemClick);
            // 
            // aDataInternalClipboard
            // 
            this.aDataInternalClipboard.Caption = "Clipboard";
            this.aDataInternalClipboard.Description = "Show the Internal Clipboard";
            this.aDataInternalClipboard.Id = 115;
            this.aDataInternalClipboard.ImageIndex = 102;
            this.aDataInternalClipboard.LargeImageIndex = 102;
            this.aDataInternalClipboard.Name = "aDataInternalClipboard";
            toolTipTitleItem196.Text = "Clipboard";
            superToolTip94.Items.Add(toolTipTitleItem196);
            toolTipItem196.LeftIndent = 6;
            toolTipItem196.Text = "Show the Internal Clipboard";
            superToolTip94.Items.Add(toolTipItem196);
            this.aDataInternalClipboard.SuperTip = superToolTip94;
            this.aDataInternalClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aDataInternalClipboard_ItemClick);
            // 
            // aDataInternalClipboardMenu
            // 
            this.aDataInternalClipboardMenu.ActAsDropDown = true;
            this.aDataInternalClipboardMenu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.aDataInternalClipboardMenu.Caption = "Clipboard";
            this.aDataInternalClipboardMenu.Description = "Copy and paste data between tables";
            this.aDataInternalClipboardMenu.DropDownControl = this.aPopupMenuInternalClipboard;
            this.aDataInternalClipboardMenu.Id = 116;
            this.aDataInternalClipboardMenu.ImageIndex = 102;
            this.aDataInternalClipboardMenu.LargeImageIndex = 102;
            this.aDataInternalClipboardMenu.Name = "aDataInternalClipboardMenu";
            toolTipTitleItem197.Text = "Clipboard";
            superToolTip95.Items.Add(toolTipTitleItem197);
            toolTipItem197.LeftIndent = 6;
            toolTipItem197.Text = "Copy and paste data between tables";
            superToolTip95.Items.Add(toolTipItem197);
            this.aDataInternalClipboardMenu.SuperTip = superToolTip95;
            // 
            // aPopupMenuInternalClipboard
            // 
            this.aPopupMenuInternalClipboard.ItemLinks.Add(this.aDataCopy);
            this.aPopupMenuInternalClipboard.ItemLinks.Add(this.aDataPaste);
            this.aPopupMenuInternalClipboard.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.aPopupMenuInternalClipboard.Name = "aPopupMenuInternalClipboard";
            this.aPopupMenuInternalClipboard.Ribbon = this.aRibbon;
            // 
            // aLargeImages
            // 
            this.aLargeImages.ImageSize = new System.Drawing.Size(32, 32);
            this.aLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aLargeImages.ImageStream")));
            this.aLargeImages.Images.SetKeyName(0, "first");
            this.aLargeImages.Images.SetKeyName(1, "previous");
            this.aLargeImages.Images.SetKeyName(2, "next");
            this.aLargeImages.Images.SetKeyName(3, "last");
            this.aLargeImages.Images.SetKeyName(4, "refresh");
            this.aLargeImages.Images.SetKeyName(5, "check_all");
            this.aLargeImages.Images.SetKeyName(6, "uncheck_all");
            this.aLargeImages.Images.SetKeyName(7, "print_preview");
            this.aLargeImages.Images.SetKeyName(8, "print");
            this.aLargeImages.Images.SetKeyName(9, "add");
            this.aLargeImages.Images.SetKeyName(10, "delete");
            this.aLargeImages.Images.SetKeyName(11, "rollback");
            this.aLargeImages.Images.SetKeyName(12, "duplicate");
            this.aLargeImages.Images.SetKeyName(13, "delete_check_all");
            this.aLargeImages.Images.SetKeyName(14, "printer_options");
            this.aLargeImages.Images.SetKeyName(15, "filter_edit");
            this.aLargeImages.Images.SetKeyName(16, "trash_can");
            this.aLargeImages.Images.SetKeyName(17, "lookup");
            this.aLargeImages.Images.SetKeyName(18, "lock");
            this.aLargeImages.Images.SetKeyName(19, "unlock");
            this.aLargeImages.Images.SetKeyName(20, "filter_save");
            this.aLargeImages.Images.SetKeyName(21, "filter_clear");
            this.aLargeImages.Images.SetKeyName(22, "report");
            this.aLargeImages.Images.SetKeyName(23, "mail");
            this.aLargeImages.Images.SetKeyName(24, "chart");
            this.aLargeImages.Images.SetKeyName(25, "schedule");
            this.aLargeImages.Images.SetKeyName(26, "mining");
            this.aLargeImages.Images.SetKeyName(27, "view");
            this.aLargeImages.Images.SetKeyName(28, "full_page");
            this.aLargeImages.Images.SetKeyName(29, "csv_file");
            this.aLargeImages.Images.SetKeyName(30, "package");
            this.aLargeImages.Images.SetKeyName(31, "export");
            this.aLargeImages.Images.SetKeyName(32, "import");
            this.aLargeImages.Images.SetKeyName(33, "logo");
            this.aLargeImages.Images.SetKeyName(34, "clipboard");
            this.aLargeImages.Images.SetKeyName(35, "spreadsheet");
            this.aLargeImages.Images.SetKeyName(36, "book");
            this.aLargeImages.Images.SetKeyName(37, "uncheck_all2");
            this.aLargeImages.Images.SetKeyName(38, "check_all2");
            this.aLargeImages.Images.SetKeyName(39, "delete_uncheck_all2");
            this.aLargeImages.Images.SetKeyName(40, "delete_check_all2");
            this.aLargeImages.Images.SetKeyName(41, "report2");
            this.aLargeImages.Images.SetKeyName(42, "duplicate2");
            this.aLargeImages.Images.SetKeyName(43, "string");
            this.aLargeImages.Images.SetKeyName(44, "number");
            this.aLargeImages.Images.SetKeyName(45, "boolean");
            this.aLargeImages.Images.SetKeyName(46, "date");
            this.aLargeImages.Images.SetKeyName(47, "image");
            this.aLargeImages.Images.SetKeyName(48, "memo");
            this.aLargeImages.Images.SetKeyName(49, "Layout_Card");
            this.aLargeImages.Images.SetKeyName(50, "Layout_Grid");
            this.aLargeImages.Images.SetKeyName(51, "Layout_Left_Right");
            this.aLargeImages.Images.SetKeyName(52, "Layout_Top_Bottom");
            this.aLargeImages.Images.SetKeyName(53, "Grid_Ad_Filter");
            this.aLargeImages.Images.SetKeyName(54, "Grid_Filter");
            this.aLargeImages.Images.SetKeyName(55, "Grid_Find");
            this.aLargeImages.Images.SetKeyName(56, "Grid_Group");
            this.aLargeImages.Images.SetKeyName(57, "Grid_Summary");
            this.aLargeImages.Images.SetKeyName(58, "Card_Reset");
            this.aLargeImages.Images.SetKeyName(59, "Card_Reset_C1");
            this.aLargeImages.Images.SetKeyName(60, "Card_Reset_C2");
            this.aLargeImages.Images.SetKeyName(61, "Card_Reset_C3");
            this.aLargeImages.Images.SetKeyName(62, "layout");
            this.aLargeImages.Images.SetKeyName(63, "layout_design");
            this.aLargeImages.Images.SetKeyName(64, "layout_delete");
            this.aLargeImages.Images.SetKeyName(65, "layout_save");
            this.aLargeImages.Images.SetKeyName(66, "tag");
            this.aLargeImages.Images.SetKeyName(67, "table_design");
            this.aLargeImages.Images.SetKeyName(68, "clone_table");
            this.aLargeImages.Images.SetKeyName(69, "table_edit");
            this.aLargeImages.Images.SetKeyName(70, "detail_table");
            this.aLargeImages.Images.SetKeyName(71, "detail_table_add");
            this.aLargeImages.Images.SetKeyName(72, "detail_table_delete");
            this.aLargeImages.Images.SetKeyName(73, "detail_table_remove");
            this.aLargeImages.Images.SetKeyName(74, "detail_table_edit");
            this.aLargeImages.Images.SetKeyName(75, "record_checked");
            this.aLargeImages.Images.SetKeyName(76, "record_current");
            this.aLargeImages.Images.SetKeyName(77, "record_visible");
            this.aLargeImages.Images.SetKeyName(78, "chart_add");
            this.aLargeImages.Images.SetKeyName(79, "mail_add");
            this.aLargeImages.Images.SetKeyName(80, "report_add");
            this.aLargeImages.Images.SetKeyName(81, "schedule_add");
            this.aLargeImages.Images.SetKeyName(82, "view_add");
            this.aLargeImages.Images.SetKeyName(83, "template");
            this.aLargeImages.Images.SetKeyName(84, "plugin_edit");
            this.aLargeImages.Images.SetKeyName(85, "plugin_delete");
            this.aLargeImages.Images.SetKeyName(86, "detail_table_import");
            this.aLargeImages.Images.SetKeyName(87, "stop");
            this.aLargeImages.Images.SetKeyName(88, "summary_refresh");
            this.aLargeImages.Images.SetKeyName(89, "delete_record");
            this.aLargeImages.Images.SetKeyName(90, "grid_paint");
            this.aLargeImages.Images.SetKeyName(91, "excel");
            this.aLargeImages.Images.SetKeyName(92, "constant");
            this.aLargeImages.Images.SetKeyName(93, "lookup_dialog");
            this.aLargeImages.Images.SetKeyName(94, "search_replace");
            this.aLargeImages.Images.SetKeyName(95, "summary");
            this.aLargeImages.Images.SetKeyName(96, "summary_options");
            this.aLargeImages.Images.SetKeyName(97, "summary_style");
            this.aLargeImages.Images.SetKeyName(98, "summary_refresh");
            this.aLargeImages.Images.SetKeyName(99, "data_copy");
            this.aLargeImages.Images.SetKeyName(100, "data_cut");
            this.aLargeImages.Images.SetKeyName(101, "data_paste");
            this.aLargeImages.Images.SetKeyName(102, "copypaste");
            this.aLargeImages.Images.SetKeyName(103, "copypaste_copy");
            this.aLargeImages.Images.SetKeyName(104, "copypaste_paste");
            // 
            // aRecordPage
            // 
            this.aRecordPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aRecordSelectionGroup,
            this.aRecordEditingGroup,
            this.aRecordPrintingGroup});
            this.aRecordPage.MergeOrder = 10;
            this.aRecordPage.Name = "aRecordPage";
            this.aRecordPage.Text = "Record";
            // 
            // aRecordSelectionGroup
            // 
            this.aRecordSelectionGroup.ItemLinks.Add(this.aMoveFirst);
            this.aRecordSelectionGroup.ItemLinks.Add(this.aMovePrevious);
            this.aRecordSelectionGroup.ItemLinks.Add(this.aMoveNext);
            this.aRecordSelectionGroup.ItemLinks.Add(this.aMoveLast);
            this.aRecordSelectionGroup.ItemLinks.Add(this.aRefresh, true);
            this.aRecordSelectionGroup.ItemLinks.Add(this.aFilter, true);
            this.aRecordSelectionGroup.ItemLinks.Add(this.aFilterClear);
            this.aRecordSelectionGroup.Name = "aRecordSelectionGroup";
            this.aRecordSelectionGroup.ShowCaptionButton = false;
            this.aRecordSelectionGroup.Text = "Select";
            // 
            // aRecordEditingGroup
            // 
            this.aRecordEditingGroup.AllowMinimize = false;
            this.aRecordEditingGroup.ItemLinks.Add(this.aLock);
            this.aRecordEditingGroup.ItemLinks.Add(this.aAddNew, true);
            this.aRecordEditingGroup.ItemLinks.Add(this.aDuplicate);
            this.aRecordEditingGroup.ItemLinks.Add(this.aDelete, true);
            this.aRecordEditingGroup.ItemLinks.Add(this.aDeleteCheck);
            this.aRecordEditingGroup.ItemLinks.Add(this.aSearchReplace, true);
            this.aRecordEditingGroup.Name = "aRecordEditingGroup";
            this.aRecordEditingGroup.ShowCaptionButton = false;
            this.aRecordEditingGroup.Text = "Edit";
            // 
            // aRecordPrintingGroup
            // 
            this.aRecordPrintingGroup.ItemLinks.Add(this.aPrint);
            this.aRecordPrintingGroup.ItemLinks.Add(this.aPrintPreview);
            this.aRecordPrintingGroup.Name = "aRecordPrintingGroup";
            this.aRecordPrintingGroup.ShowCaptionButton = false;
            this.aRecordPrintingGroup.Text = "Printing";
            // 
            // aDataPage
            // 
            this.aDataPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aDataSendGroup,
            this.aDataImportGroup});
            this.aDataPage.MergeOrder = 20;
            this.aDataPage.Name = "aDataPage";
            this.aDataPage.Text = "Data";
            // 
            // aDataSendGroup
            // 
            this.aDataSendGroup.AllowMinimize = false;
            this.aDataSendGroup.ItemLinks.Add(this.aCheckAll);
            this.aDataSendGroup.ItemLinks.Add(this.aUncheckAll);
            this.aDataSendGroup.ItemLinks.Add(this.aReportList, true);
            this.aDataSendGroup.ItemLinks.Add(this.aScheduleList);
            this.aDataSendGroup.ItemLinks.Add(this.aChartList);
            this.aDataSendGroup.ItemLinks.Add(this.aViewList);
            this.aDataSendGroup.ItemLinks.Add(this.aMailList);
            this.aDataSendGroup.ItemLinks.Add(this.aMining, true);
            this.aDataSendGroup.ItemLinks.Add(this.aSendChecked, true);
            this.aDataSendGroup.ItemLinks.Add(this.aSendVisible);
            this.aDataSendGroup.ItemLinks.Add(this.aSendCurrent);
            this.aDataSendGroup.Name = "aDataSendGroup";
            this.aDataSendGroup.ShowCaptionButton = false;
            this.aDataSendGroup.Text = "Send";
            // 
            // aDataImportGroup
            // 
            this.aDataImportGroup.AllowMinimize = false;
            this.aDataImportGroup.ItemLinks.Add(this.aImportData);
            this.aDataImportGroup.ItemLinks.Add(this.aExport);
            this.aDataImportGroup.ItemLinks.Add(this.aDataCopy, true);
            this.aDataImportGroup.ItemLinks.Add(this.aDataPaste);
            this.aDataImportGroup.ItemLinks.Add(this.aDataInternalClipboard);
            this.aDataImportGroup.ItemLinks.Add(this.aIncludeHeader, true);
            this.aDataImportGroup.ItemLinks.Add(this.aIncludeMemo);
            this.aDataImportGroup.ItemLinks.Add(this.aIncludeTag);
            this.aDataImportGroup.ItemLinks.Add(this.aExportDelimiter, true);
            this.aDataImportGroup.ItemLinks.Add(this.aExportQuote);
            this.aDataImportGroup.ItemLinks.Add(this.aUpdateSummary, true);
            this.aDataImportGroup.ItemLinks.Add(this.aConstantPanel);
            this.aDataImportGroup.Name = "aDataImportGroup";
            this.aDataImportGroup.ShowCaptionButton = false;
            this.aDataImportGroup.Text = "Exchange";
            // 
            // aLayoutPage
            // 
            this.aLayoutPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aCardGroup,
            this.aLayoutModeGroup,
            this.aGridGroup,
            this.aLookupGroup,
            this.aSummaryGroup});
            this.aLayoutPage.MergeOrder = 30;
            this.aLayoutPage.Name = "aLayoutPage";
            this.aLayoutPage.Text = "Layout";
            // 
            // aCardGroup
            // 
            this.aCardGroup.AllowMinimize = false;
            this.aCardGroup.ItemLinks.Add(this.aLayoutSelect);
            this.aCardGroup.ItemLinks.Add(this.aLayoutCustomize, true);
            this.aCardGroup.ItemLinks.Add(this.aLayoutSave);
            this.aCardGroup.ItemLinks.Add(this.aLayoutRemove, true);
            this.aCardGroup.Name = "aCardGroup";
            this.aCardGroup.ShowCaptionButton = false;
            this.aCardGroup.Text = "Card";
            // 
            // aLayoutModeGroup
            // 
            this.aLayoutModeGroup.AllowMinimize = false;
            this.aLayoutModeGroup.ItemLinks.Add(this.aGridMode);
            this.aLayoutModeGroup.ItemLinks.Add(this.aCardMode);
            this.aLayoutModeGroup.ItemLinks.Add(this.aTopBottomMode);
            this.aLayoutModeGroup.ItemLinks.Add(this.aLeftRightMode);
            this.aLayoutModeGroup.Name = "aLayoutModeGroup";
            this.aLayoutModeGroup.ShowCaptionButton = false;
            this.aLayoutModeGroup.Text = "Mode";
            // 
            // aGridGroup
            // 
            this.aGridGroup.AllowMinimize = false;
            this.aGridGroup.ItemLinks.Add(this.aGridFormatCondition);
            this.aGridGroup.ItemLinks.Add(this.aGridShowFind, true);
            this.aGridGroup.ItemLinks.Add(this.aGridShowGroup);
            this.aGridGroup.ItemLinks.Add(this.aGridShowFilter);
            this.aGridGroup.ItemLinks.Add(this.aGridShowAdFilter);
            this.aGridGroup.ItemLinks.Add(this.aGridShowSummary);
            this.aGridGroup.Name = "aGridGroup";
            this.aGridGroup.ShowCaptionButton = false;
            this.aGridGroup.Text = "Grid";
            // 
            // aLookupGroup
            // 
            this.aLookupGroup.AllowMinimize = false;
            this.aLookupGroup.ItemLinks.Add(this.aLookupDialog);
            this.aLookupGroup.Name = "aLookupGroup";
            this.aLookupGroup.ShowCaptionButton = false;
            this.aLookupGroup.Text = "Lookup";
            // 
            // aSummaryGroup
            // 
            this.aSummaryGroup.ItemLinks.Add(this.aSummaryPanelRefresh);
            this.aSummaryGroup.ItemLinks.Add(this.aSummaryPanel, true);
            this.aSummaryGroup.ItemLinks.Add(this.aSummaryPanelOptions);
            this.aSummaryGroup.ItemLinks.Add(this.aSummaryPanelFormatCondition);
            this.aSummaryGroup.Name = "aSummaryGroup";
            this.aSummaryGroup.ShowCaptionButton = false;
            this.aSummaryGroup.Text = "Summary";
            // 
            // aStructurePage
            // 
            this.aStructurePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aStructureTableGroup,
            this.aStructureDetailGroup,
            this.aPluginGroup});
            this.aStructurePage.MergeOrder = 40;
            this.aStructurePage.Name = "aStructurePage";
            this.aStructurePage.Text = "Structure";
            // 
            // aStructureTableGroup
            // 
            this.aStructureTableGroup.ItemLinks.Add(this.aDesignTable);
            this.aStructureTableGroup.ItemLinks.Add(this.aCloneTable);
            this.aStructureTableGroup.Name = "aStructureTableGroup";
            this.aStructureTableGroup.ShowCaptionButton = false;
            this.aStructureTableGroup.Text = "Table";
            // 
            // aStructureDetailGroup
            // 
            this.aStructureDetailGroup.ItemLinks.Add(this.aAddDetailTable);
            this.aStructureDetailGroup.ItemLinks.Add(this.aDesignDetailTableMenu, true);
            this.aStructureDetailGroup.ItemLinks.Add(this.aRemoveDetailTableMenu);
            this.aStructureDetailGroup.Name = "aStructureDetailGroup";
            this.aStructureDetailGroup.ShowCaptionButton = false;
            this.aStructureDetailGroup.Text = "Detail Table";
            // 
            // aPluginGroup
            // 
            this.aPluginGroup.ItemLinks.Add(this.aAddPluginMenu);
            this.aPluginGroup.ItemLinks.Add(this.aDesignPluginMenu, true);
            this.aPluginGroup.ItemLinks.Add(this.aDeletePluginMenu);
            this.aPluginGroup.Name = "aPluginGroup";
            this.aPluginGroup.ShowCaptionButton = false;
            this.aPluginGroup.Text = "Plugin";
            // 
            // aPopupInternalClipboard
            // 
            this.aPopupInternalClipboard.ItemLinks.Add(this.aDataCopy);
            this.aPopupInternalClipboard.ItemLinks.Add(this.aDataPaste);
            this.aPopupInternalClipboard.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.aPopupInternalClipboard.Name = "aPopupInternalClipboard";
            this.aPopupInternalClipboard.Ribbon = this.aRibbon;
            // 
            // aPopupMenuDelete
            // 
            this.aPopupMenuDelete.ItemLinks.Add(this.aDuplicate);
            this.aPopupMenuDelete.Name = "aPopupMenuDelete";
            this.aPopupMenuDelete.Ribbon = this.aRibbon;
            // 
            // aMainSplit
            // 
            this.aMainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainSplit.Horizontal = false;
            this.aMainSplit.Location = new System.Drawing.Point(0, 145);
            this.aMainSplit.Name = "aMainSplit";
            this.aMainSplit.Panel1.Controls.Add(this.aMainGrid);
            this.aMainSplit.Panel1.MinSize = 100;
            this.aMainSplit.Panel1.Text = "Panel1";
            this.aMainSplit.Panel2.Controls.Add(this.aMainCard);
            this.aMainSplit.Panel2.MinSize = 100;
            this.aMainSplit.Panel2.Text = "Panel2";
            this.aMainSplit.Size = new System.Drawing.Size(976, 270);
            this.aMainSplit.SplitterPosition = 200;
            this.aMainSplit.TabIndex = 1;
            this.aMainSplit.Text = "splitContainerControl1";
            this.aMainSplit.SplitterPositionChanged += new System.EventHandler(this.aMainSplit_SplitterPositionChanged);
            // 
            // aMainGrid
            // 
            this.aMainGrid.AutoIDList = null;
            this.aMainGrid.BufferCommandCollection = null;
            this.aMainGrid.BufferCommandMode = false;
            this.aMainGrid.Caption = null;
            this.aMainGrid.DataRowMenu = this.aPopupMenuGridDataRow;
            this.aMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainGrid.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aMainGrid.FormKey = null;
            this.aMainGrid.GroupRowMenu = null;
            this.aMainGrid.Image = null;
            this.aMainGrid.InfoText = null;
            this.aMainGrid.IsLoading = false;
            this.aMainGrid.LargeImage = null;
            this.aMainGrid.Location = new System.Drawing.Point(0, 0);
            this.aMainGrid.Name = "aMainGrid";
            this.aMainGrid.OwnerForm = null;
            this.aMainGrid.PanelVisible = ((EvlaVia.BookWindows.Layout.GridPanelVisible)(((EvlaVia.BookWindows.Layout.GridPanelVisible.Group | EvlaVia.BookWindows.Layout.GridPanelVisible.AdFilter) 
            | EvlaVia.BookWindows.Layout.GridPanelVisible.Summary)));
            this.aMainGrid.PathText = null;
            this.aMainGrid.ShowFilterButton = true;
            this.aMainGrid.Size = new System.Drawing.Size(976, 165);
            this.aMainGrid.StatusText = null;
            this.aMainGrid.TabIndex = 0;
            this.aMainGrid.TitleText = null;
            this.aMainGrid.FocusedRowChanging += new System.EventHandler<EvlaVia.BookWindows.Layout.GridLayoutControl.FocusedRowChangingArgs>(this.aMainGrid_FocusedRowChanging);
            this.aMainGrid.FocusedRowChanged += new System.EventHandler<EvlaVia.BookWindows.Layout.GridLayoutControl.FocusedRowChangedArgs>(this.aMainGrid_FocusedRowChanged);
            this.aMainGrid.LayoutStyleChanged += new System.EventHandler(this.aMainGrid_LayoutStyleChanged);
            this.aMainGrid.CheckedRowChanged += new System.EventHandler(this.aMainGrid_CheckedRowChanged);
            this.aMainGrid.KeyPressEnter += new System.EventHandler<System.Windows.Forms.KeyEventArgs>(this.aMainGrid_KeyPressEnter);
            this.aMainGrid.DoubleClick += new System.EventHandler(this.aMainGrid_DoubleClick);
            this.aMainGrid.StatusChanged += new System.EventHandler(this.aMainGrid_StatusChanged);
            this.aMainGrid.InfoChanged += new System.EventHandler(this.aMainGrid_InfoChanged);
            // 
            // aPopupMenuGridDataRow
            // 
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aAddNew);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aDuplicate);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aCheckAll, true);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aUncheckAll);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aPopupExport, true);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aImportDataPopup);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aDataInternalClipboardMenu);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aReportList, true);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aScheduleList);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aChartList);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aViewList);
            this.aPopupMenuGridDataRow.ItemLinks.Add(this.aMailList);
            this.aPopupMenuGridDataRow.Name = "aPopupMenuGridDataRow";
            this.aPopupMenuGridDataRow.Ribbon = this.aRibbon;
            this.aPopupMenuGridDataRow.CloseUp += new System.EventHandler(this.aPopupMenuGridDataRow_CloseUp);
            this.aPopupMenuGridDataRow.BeforePopup += new System.ComponentModel.CancelEventHandler(this.aPopupMenuGridDataRow_BeforePopup);
            // 
            // aMainCard
            // 
            this.aMainCard.AllowCustomizationMenu = false;
            this.aMainCard.AutoIDList = null;
            this.aMainCard.BufferCommandCollection = null;
            this.aMainCard.BufferCommandMode = false;
            this.aMainCard.Caption = null;
            this.aMainCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aMainCard.FilterInfo = EvlaVia.BookCore.Book.FilterType.None;
            this.aMainCard.FormKey = null;
            this.aMainCard.Image = null;
            this.aMainCard.InfoText = null;
            this.aMainCard.IsLoading = false;
            this.aMainCard.LargeImage = null;
            this.aMainCard.Location = new System.Drawing.Point(0, 0);
            this.aMainCard.Name = "aMainCard";
            this.aMainCard.OwnerForm = null;
            this.aMainCard.Padding = new System.Windows.Forms.Padding(3);
            this.aMainCard.PathText = null;
            this.aMainCard.Size = new System.Drawing.Size(976, 100);
            this.aMainCard.StatusText = null;
            this.aMainCard.TabIndex = 0;
            this.aMainCard.TitleText = null;
            this.aMainCard.UseDialog = false;
            this.aMainCard.DataChanged += new System.EventHandler<EvlaVia.BookWindows.Base.BaseThreadUserControl.DataChangedArgs>(this.aMainCard_DataChanged);
            this.aMainCard.RequestCommand += new System.EventHandler<EvlaVia.BookWindows.Base.BaseThreadUserControl.RequestCommandArgs>(this.aMainCard_RequestCommand);
            this.aMainCard.LayoutChanged += new System.EventHandler(this.aMainCard_LayoutChanged);
            this.aMainCard.LayoutListChanged += new System.EventHandler(this.aMainCard_LayoutListChanged);
            // 
            // aFooterPanel
            // 
            this.aFooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.aFooterPanel.Controls.Add(this.aPathLabel);
            this.aFooterPanel.Controls.Add(this.aInfoLabel);
            this.aFooterPanel.Controls.Add(this.aStatusLabel);
            this.aFooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.aFooterPanel.Location = new System.Drawing.Point(0, 415);
            this.aFooterPanel.Name = "aFooterPanel";
            this.aFooterPanel.Size = new System.Drawing.Size(976, 21);
            this.aFooterPanel.TabIndex = 3;
            this.aFooterPanel.Visible = false;
            // 
            // aPathLabel
            // 
            this.aPathLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aPathLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aPathLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aPathLabel.Location = new System.Drawing.Point(0, 0);
            this.aPathLabel.Name = "aPathLabel";
            this.aPathLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.aPathLabel.Size = new System.Drawing.Size(774, 21);
            this.aPathLabel.TabIndex = 2;
            this.aPathLabel.Text = "-";
            // 
            // aInfoLabel
            // 
            this.aInfoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aInfoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aInfoLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.aInfoLabel.Location = new System.Drawing.Point(774, 0);
            this.aInfoLabel.Name = "aInfoLabel";
            this.aInfoLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.aInfoLabel.Size = new System.Drawing.Size(101, 21);
            this.aInfoLabel.TabIndex = 1;
            this.aInfoLabel.Text = "-";
            // 
            // aStatusLabel
            // 
            this.aStatusLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aStatusLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aStatusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.aStatusLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.aStatusLabel.Location = new System.Drawing.Point(875, 0);
            this.aStatusLabel.Name = "aStatusLabel";
            this.aStatusLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.aStatusLabel.Size = new System.Drawing.Size(101, 21);
            this.aStatusLabel.TabIndex = 0;
            this.aStatusLabel.Text = "Ready";
            // 
            // TableControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.aMainSplit);
            this.Controls.Add(this.aRibbon);
            this.Controls.Add(this.aFooterPanel);
            this.Name = "TableControlPanel";
            this.Size = new System.Drawing.Size(976, 436);
            ((System.ComponentModel.ISupportInitialize)(this.aRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSmallImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupLayoutList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupDesignDetailTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupRemoveDetailTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupImportDetailTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuImportDetailTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupConstantDetailTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupReplaceDetailTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuInternalClipboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aLargeImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupInternalClipboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aMainSplit)).EndInit();
            this.aMainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aPopupMenuGridDataRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aFooterPanel)).EndInit();
            this.aFooterPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }


    }
}
