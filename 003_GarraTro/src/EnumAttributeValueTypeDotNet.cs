/*
 * Two attribute value kinds: String is 1 and Number is 2.
 */
using System;

namespace GarraTro
{
    public enum EnumAttributeValueTypeDotNet
    {
        Number = 2,
        String = 1
    }
}
