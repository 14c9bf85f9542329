/*
 * Handler shape for the client Data event, which receives incoming data as an Array.
 */
using System;
using System.Runtime.InteropServices;

namespace WCLX;

[ComVisible(false)]
public delegate void IwclClientxEvents_DataEventHandler([In] Array Data);
