/*
 * Authentication kinds, numbered implicitly from 1 to 4 after kInvalid at zero, so inserting a
 * member shifts every later value.
 */
using BPProtocol.Utility;
using ProtoBuf;

namespace BPProtocol
{
    public enum AuthenticaionType
    {
        kInvalid = 0,

        kNoAuth,
        kLogin,
        kSession,
        kSessionWithUserDoc,
    }
}
