// 替代实现：LHHComLib.ComboBoxHz2Py（支持拼音检索的下拉框），这里就是一个 UltraCombo。
namespace LHHComLib
{
    public class ComboBoxHz2Py : Infragistics.Win.UltraWinGrid.UltraCombo
    {
    }
}
