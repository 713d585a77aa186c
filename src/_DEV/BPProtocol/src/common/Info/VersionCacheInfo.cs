/*
 * Protobuf contract with two Int32 fields, Version and Value, numbered 1 and 2.
 */
using System;
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    [ProtoContract]
    public class VersionCacheInfo
    {
        [ProtoMember(1)]
        public Int32 Version;

        [ProtoMember(2)]
        public Int32 Value;
    }
}
