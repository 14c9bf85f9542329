/*
 * Event argument classes for OBEX operations, carrying the result code and, by event, the
 * operation kind, a directory listing, a retrieved object as a stream, or transfer position and
 * size.
 */
using System;
using WCLX;

namespace wclnet
{
    public class wclOBEXCompleteEventArgs : EventArgs
    {
        public UInt32 Result;
        public wclOBEXOperation Operation;
    }

    public class wclOBEXDirCompleteEventArgs : EventArgs
    {
        public UInt32 Result;
        public wclFileSystemObjects FileSystemObjects;
    }

    public class wclOBEXGetCompleteEventArgs : EventArgs
    {
        public UInt32 Result;
        public System.IO.Stream Object;
    }

    public class wclOBEXProgressEventArgs : EventArgs
    {
        public UInt32 Position;
        public UInt32 Size;
    }

    public class wclOBEXStartedEventArg : EventArgs
    {
        public wclOBEXOperation Operation;
    }
}
