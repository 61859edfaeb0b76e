/*
 * Bundles a 16-bit message id with up to two double parameters; any field a constructor does not
 * set keeps its default of zero.
 */
using System;

namespace TorraTix
{
    public class MessageParam
    {
        public Int16 MsgId;
        public double Param1;
        public double Param2;

        public MessageParam()
        {
        }

        /// <summary>
        /// Param2 stays 0.0 here, so it reads the same as an explicit zero second parameter.
        /// </summary>
        public MessageParam(Int16 pMessageId, double pParam)
        {
            MsgId = pMessageId;
            Param1 = pParam;
        }

        public MessageParam(Int16 pMessageId, double pParam1, double pParam2)
        {
            MsgId = pMessageId;
            Param1 = pParam1;
            Param2 = pParam2;
        }
    }
}
