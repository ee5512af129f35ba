/*
 * Runs once for each of the five listed ThemeEnum members, checking that the theme gives a fully
 * opaque grid_select_color for the main form and a non-null back colour value for other forms.
 */
using System.Drawing;
using PELLABEX.Common;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Common
{
    public class ThemeTests
    {
        [Theory]
        [InlineData(ThemeEnum.默认主题白)]
        [InlineData(ThemeEnum.橙色主题)]
        [InlineData(ThemeEnum.绿色主题)]
        [InlineData(ThemeEnum.黑色主题)]
        [InlineData(ThemeEnum.默认主题黑)]
        public void EveryThemeAnswersTheKeysScreensAskFor(ThemeEnum theme)
        {
            Color color = SkinConfig.Instance.GetColor(theme, ThemeGroupEnum.MainForm, "grid_select_color");
            Assert.Equal(255, color.A);
            Assert.NotNull(SkinConfig.Instance.GetValue(theme, ThemeGroupEnum.OtherForm, SkinConfig.BACK_COLOR));
        }
    }
}
