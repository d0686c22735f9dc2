/*
 * Two-call logging contract: Info takes a message, Fatal an exception.
 */
using System;

namespace VeltaVik.GarlaTo.Transversal
{
    public interface ILogging
    {
        void Info(string mensaje);

        void Fatal(Exception ex);
    }
}
