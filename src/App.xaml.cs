using System.Windows;

namespace 提防冲刷深度2013版计算软件
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
