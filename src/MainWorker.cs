using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        // This program's own settings folder; the watch list swaps its name for ACLog.
        public static string userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\WA-QSO-Party-OutOfState";
    }
}
