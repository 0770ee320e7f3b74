/*
 * Reads images and colors from the active DevExpress skin so other code can match it. Each method
 * looks up the default look-and-feel at call time, so its result follows whichever skin is active
 * then.
 */
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraNavBar;

namespace EvlaVia.BookWindows.Dev
{
	public static class Skin
	{
		#region SkinImage
		public static Image GetGroupPanelBackgroundImage()
		{
			ImageCollection skin = null;
			// The group panel element's image is checked first so GetImages is only called when it
			// exists. The first image is returned, or null when there is none.
			if (CommonSkins.GetSkin(UserLookAndFeel.Default)[CommonSkins.SkinGroupPanel].Image != null)
				skin = CommonSkins.GetSkin(UserLookAndFeel.Default)[CommonSkins.SkinGroupPanel].Image.GetImages();

			if (skin != null)
				return skin.Images[0];
			else
				return null;
		}
		#endregion

		#region SkinColor
		/// <summary>
		/// Looks the color up by name in the common skin of the skin named by ActiveSkinName.
		/// </summary>
		public static Color GetSkinColor(string pCommonColor)
		{
			return SkinManager.Default.Skins[UserLookAndFeel.Default.ActiveSkinName].CommonSkin.Colors.GetColor(pCommonColor);
		}

		public static Color GetSkinBackColor(string pSection)
		{
            // Goes through ActiveLookAndFeel rather than the skin name, and reads the back color
            // of the named section.
            DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
			return skin[pSection].Color.BackColor;
		}
		#endregion
	}
}
