/*
 * Carries a sync task's result and statistics to event handlers; both are set once in the
 * constructor and exposed read-only.
 */
using System;

namespace JalnoRex
{
    class SyncTaskErgebnisEventArgs : EventArgs
    {
        SyncTask.TaskResult _result;
        SyncTaskStatistik _statistik;

        public SyncTask.TaskResult Result
        {
            get { return _result; }
        }

        public SyncTaskStatistik Statistik
        {
            get { return _statistik; }
        }

        public SyncTaskErgebnisEventArgs(SyncTask.TaskResult Result, SyncTaskStatistik Statistik)
        {
            _result = Result;
            _statistik = Statistik;
        }
    }
}
