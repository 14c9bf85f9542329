/*
 * Handler type for a parameterless open event, which receives no data.
 */
using System.Runtime.InteropServices;

namespace WCLX
{
    [ComVisible(false)]
    public delegate void IwclAuthenticatorxEvents_OpenEventHandler();
}
