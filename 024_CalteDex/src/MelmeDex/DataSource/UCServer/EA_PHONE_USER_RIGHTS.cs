/*
 * Phone control right flags, combined with |; for example OUTBOUND | INBOUND = 0x0003.
 */
using System;


namespace MelmeDex.DataSource.UCServer
{
    [Flags]
    public enum EA_PHONE_USER_RIGHTS 
    {
        UR_PHONE_NUMBERS_OUTBOUND = 0x0001,
        UR_PHONE_NUMBERS_INBOUND = 0x0002,
        UR_PHONE_NUMBERS_REDIRECTED = 0x0004,
        UR_PHONE_SET_FORWARDS = 0x0100,
        UR_PHONE_PICKUP_CALLS = 0x0200,
    }
    
}
