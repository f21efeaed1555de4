/*
 * Code-behind whose constructor only builds the controls laid out in the designer file.
 */
using WelviVio.Controls;

namespace WelviVio.HVAC
{
    public partial class FormTempDiffAirSupplyVolumeCal : HYBaseForm
    {
        public FormTempDiffAirSupplyVolumeCal()
        {
            InitializeComponent();
        }
    }
}
