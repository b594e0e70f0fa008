using System.Windows;
using System.Windows.Threading;

namespace CYVATEC.DrabeNor.AutoUpdaterII
{
    public partial class App : Application
    {
    }
}
