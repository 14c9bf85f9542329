/*
 * Thin wrappers over COM buffer-size and timeout objects; each property reads or writes the COM
 * value directly, and no state is kept here. The internal constructors wrap an existing COM
 * object, so changes reach its owner, while the public ones create a standalone object.
 */
namespace wclnet
{
    public class wclBuffers
    {
        private WCLX.wclBuffersx FBuffers = null;

        ~wclBuffers()
        {
            FBuffers = null;
        }

        internal wclBuffers(WCLX.wclBuffersx Buffers)
        {
            FBuffers = Buffers;
        }

        public wclBuffers()
        {
            FBuffers = new WCLX.wclBuffersxClass();
        }

        public uint ReadBuffer
        {
            get { return (uint)FBuffers.ReadBuffer; }
            // The uint is cast to int without a check, so 2147483648 is stored as -2147483648 and
            // the getter's cast restores 2147483648.
            set { FBuffers.ReadBuffer = ((int)value); }
        }

        public uint WriteBuffer
        {
            get { return (uint)FBuffers.WriteBuffer; }
            set { FBuffers.WriteBuffer = ((int)value); }
        }

    }

    public class wclTimeouts
    {
        private WCLX.wclTimeoutsx FTimeouts = null;

        ~wclTimeouts()
        {
            FTimeouts = null;
        }

        internal wclTimeouts(WCLX.wclTimeoutsx Timeouts)
        {
            FTimeouts = Timeouts;
        }

        public wclTimeouts()
        {
            FTimeouts = new WCLX.wclTimeoutsxClass();
        }

        public uint ReadTimeout
        {
            get { return (uint)FTimeouts.ReadTimeout; }
            set { FTimeouts.ReadTimeout = ((int)value); }
        }

        public uint WriteTimeout
        {
            get { return (uint)FTimeouts.WriteTimeout; }
            set { FTimeouts.WriteTimeout = ((int)value); }
        }
    }
}
