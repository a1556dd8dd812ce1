/*
 * Defines the session kinds as integers shared with COM code, so the numbers must stay as they
 * are.
 */
namespace BelriTo
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6B46D6F8-0619-4F9E-ABE3-997E5ECE8F0D")]
    public enum itUserSessionTypes
    {
        InformantUserSession = 0,
        OnPatrolUserSession = 1,
        QuickTicketSession = 2
    }
}
