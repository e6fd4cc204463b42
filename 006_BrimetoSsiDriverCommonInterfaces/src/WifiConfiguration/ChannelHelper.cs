/*
 * Converts between the Channel enum and numeric radio channel numbers, and lists the enum members
 * grouped by band. Map(Channel) computes the number with arithmetic on the member's name, while
 * Map(int) looks it up in an explicit switch. The two agree for each member from Channel1 to
 * Channel35, so such a value round-trips through both. Map(IEnumerable<int>) applies Map(int) to a
 * sequence, and All joins the lists yielded by the two band methods.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.WifiConfiguration;

    public static class ChannelHelper
    {
        /// <summary>
        /// Relies on the member name being "Channel" followed by digits; the inverse of Map(int), so
        /// Channel12 gives radio channel 36.
        /// </summary>
        public static int Map(Channel channel)
        {
            // Channel12.ToString() gives "Channel12", and removing the prefix leaves "12" for
            // int.Parse. A name with no digits after the prefix leaves a non-numeric or empty
            // string, and int.Parse then throws FormatException.
            int index = int.Parse(channel.ToString().Replace("Channel", ""));
            // The 5 GHz members number radio channels 36-64, 100-140 and 149-165 in steps of 4.
            return index < 12 ? index : index < 20 ? 36 + 4 * (index - 12) : index < 31 ? 100 + 4 * (index - 20) : 149 + 4 * (index - 31);
        }

        /// <summary>
        /// Lookup in the other direction from Map(Channel); the cases must stay in step with that
        /// method's arithmetic, or values will no longer round-trip.
        /// </summary>
        public static Channel Map(int channel)
        {
            // Only the listed radio channels are accepted; 12, 13, 14 and the gaps between 5 GHz
            // steps all reach the default and throw.
            switch (channel)
            {
                case 1:
                    return Channel.Channel1;
                case 2:
                    return Channel.Channel2;
                case 3:
                    return Channel.Channel3;
                case 4:
                    return Channel.Channel4;
                case 5:
                    return Channel.Channel5;
                case 6:
                    return Channel.Channel6;
                case 7:
                    return Channel.Channel7;
                case 8:
                    return Channel.Channel8;
                case 9:
                    return Channel.Channel9;
                case 10:
                    return Channel.Channel10;
                case 11:
                    return Channel.Channel11;
                // Radio channel 36 maps to Channel12, and each step of 4 advances one enum member up
                // to 64.
                case 36:
                    return Channel.Channel12;
                case 40:
                    return Channel.Channel13;
                case 44:
                    return Channel.Channel14;
                case 48:
                    return Channel.Channel15;
                case 52:
                    return Channel.Channel16;
                case 56:
                    return Channel.Channel17;
                case 60:
                    return Channel.Channel18;
                case 64:
                    return Channel.Channel19;
                // The numbering jumps from 64 to 100 here and from 140 to 149 below, matching the
                // three 5 GHz segments in Map(Channel). Because 149 - 140 is 9 rather than 4, each
                // segment needs its own base number.
                case 100:
                    return Channel.Channel20;
                case 104:
                    return Channel.Channel21;
                case 108:
                    return Channel.Channel22;
                case 112:
                    return Channel.Channel23;
                case 116:
                    return Channel.Channel24;
                case 120:
                    return Channel.Channel25;
                case 124:
                    return Channel.Channel26;
                case 128:
                    return Channel.Channel27;
                case 132:
                    return Channel.Channel28;
                case 136:
                    return Channel.Channel29;
                case 140:
                    return Channel.Channel30;
                case 149:
                    return Channel.Channel31;
                case 153:
                    return Channel.Channel32;
                case 157:
                    return Channel.Channel33;
                case 161:
                    return Channel.Channel34;
                case 165:
                    return Channel.Channel35;
                default:
                    // Any unlisted number lands here, including 0, negatives and odd values inside
                    // the 5 GHz ranges such as 38. The exception names the parameter "channel".
                    throw new ArgumentOutOfRangeException("channel");
            }
        }


        public static IEnumerable<Channel> Map(IEnumerable<int> channelRangeChannels)
        {
            // The method group binds to Map(int) because the elements are int. Select is lazy, so
            // a bad number throws only when the result is enumerated, at that element. Any earlier
            // elements will already have been produced by then.
            return channelRangeChannels.Select(Map);
        }

        /// <summary>
        /// Returns a new list each call, 2.4 GHz first and then 5 GHz, 35 entries in total.
        /// </summary>
        public static IEnumerable<Channel> All()
        {
            // AddRange fully enumerates each iterator here, so the list is built eagerly, 11
            // members followed by 24.
            List<Channel> allChannels = new List<Channel>();
            allChannels.AddRange(TwoPointFourGhz());
            allChannels.AddRange(FiveGhz());
            return allChannels;
        }

        /// <summary>
        /// Iterator method: each enumeration starts afresh and yields the 11 members that Map(int)
        /// returns for radio channels 1 to 11.
        /// </summary>
        public static IEnumerable<Channel> TwoPointFourGhz()
        {
            yield return Channel.Channel1;
            yield return Channel.Channel2;
            yield return Channel.Channel3;
            yield return Channel.Channel4;
            yield return Channel.Channel5;
            yield return Channel.Channel6;
            yield return Channel.Channel7;
            yield return Channel.Channel8;
            yield return Channel.Channel9;
            yield return Channel.Channel10;
            yield return Channel.Channel11;
        }

        /// <summary>
        /// Yields 24 members, Channel12 to Channel35, which are every member that Map(int) returns
        /// for the 5 GHz cases from 36 to 165.
        /// </summary>
        public static IEnumerable<Channel> FiveGhz()
        {
            yield return Channel.Channel12;
            yield return Channel.Channel13;
            yield return Channel.Channel14;
            yield return Channel.Channel15;
            yield return Channel.Channel16;
            yield return Channel.Channel17;
            yield return Channel.Channel18;
            yield return Channel.Channel19;
            yield return Channel.Channel20;
            yield return Channel.Channel21;
            yield return Channel.Channel22;
            yield return Channel.Channel23;
            yield return Channel.Channel24;
            yield return Channel.Channel25;
            yield return Channel.Channel26;
            yield return Channel.Channel27;
            yield return Channel.Channel28;
            yield return Channel.Channel29;
            yield return Channel.Channel30;
            yield return Channel.Channel31;
            yield return Channel.Channel32;
            yield return Channel.Channel33;
            yield return Channel.Channel34;
            yield return Channel.Channel35;
        }
    }
}
