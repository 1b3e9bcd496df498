/*
 * Wedge service contract exposing a Send event carrying WedgeEventArgs and a read-only LastSent
 * string.
 */
using System;

namespace UhfSmartWedge.Services
{
    public interface IWedgeService
    {
        event EventHandler<WedgeEventArgs> Send;

        string LastSent { get; }
    }
}
