/*
 * Carries one tag write: the tag ID, its address, the value and a data_sent flag. Dispose releases
 * nothing; it only marks the object as disposed.
 */
using System;
using App.Resources;

namespace EvnoTix.HMI_Kontrol
{
    public class Write_Data : IDisposable
    {
        public int tagID = -1;

        public string tagAddress = StringTable.GetString55();

        public object tagValue = null;

        public bool data_sent = false;

        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {

                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Skips finalization, since the object is already disposed.
            GC.SuppressFinalize(this);
        }
    }
}
