/*
 * Carries one flag, Success, telling handlers whether the update succeeded.
 */
using System;

namespace Zalrania.BL.Managers
{
    public class UpdateFinishedEventArgs : EventArgs
    {
        public UpdateFinishedEventArgs(bool success)
        {
            Success = success;
        }

        public bool Success { get; set; }
    }
}
