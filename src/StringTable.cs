/*
 * Holds 66 program strings as one XOR-masked UTF-8 byte array and returns each through its own
 * accessor, TextNN. The static constructor allocates the cache and unmasks the data in place
 * before any accessor can run. On first use, an accessor passes its fixed index, offset and length
 * to Decode; after that it returns the cached string. Entries sit back to back in data, so each
 * offset is the previous offset plus the previous length. The accessor number is also its cache
 * slot.
 */
using System.Runtime.InteropServices;
using System.Text;
namespace Altetro
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Reads length bytes starting at offset from the already unmasked data and decodes them as
        /// UTF-8. It stores the result in cache[index], so the ?? in the accessor skips this call
        /// next time. Offset and length must lie within data, or GetString throws
        /// ArgumentOutOfRangeException. Index must be below 66, or the store throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            string s = Encoding.UTF8.GetString(data, offset, length);
            cache[index] = s;
            return s;
        }
        /// <summary>
        /// The static constructor unmasks this array in place, so after type initialization it
        /// holds plain UTF-8 text: all 66 entries joined with no separators or terminators.
        /// Accessor offsets and lengths are byte counts, not character counts, so a character that
        /// UTF-8 encodes in several bytes uses several positions.
        /// </summary>
        internal static byte[] data;
        /// <summary>
        /// One slot per accessor, indexed by the accessor's number; a null slot means the string
        /// has not been decoded yet.
        /// </summary>
        internal static string[] cache;

        /// <summary>
        /// Text00 takes bytes 0 to 39. Text01 starts at 0 + 40 = 40 and takes 9 bytes, so Text02
        /// starts at 40 + 9 = 49. Changing any length means shifting every later offset by the same
        /// amount and keeping the total in step with data.
        /// </summary>
        public static string Text00() { return cache[00] ?? Decode(00, 0000, 0040); }
        public static string Text01() { return cache[01] ?? Decode(01, 0040, 0009); }
        public static string Text02() { return cache[02] ?? Decode(02, 0049, 0072); }
        public static string Text03() { return cache[03] ?? Decode(03, 0121, 0001); }
        public static string Text04() { return cache[04] ?? Decode(04, 0122, 0127); }
        public static string Text05() { return cache[05] ?? Decode(05, 0249, 0013); }
        public static string Text06() { return cache[06] ?? Decode(06, 0262, 0005); }
        public static string Text07() { return cache[07] ?? Decode(07, 0267, 0022); }
        public static string Text08() { return cache[08] ?? Decode(08, 0289, 0006); }
        public static string Text09() { return cache[09] ?? Decode(09, 0295, 0004); }

        /// <summary>
        /// The packing continues: Text10 starts at 299 and takes 26 bytes, so Text11 begins at 299
        /// + 26 = 325.
        /// </summary>
        public static string Text10() { return cache[10] ?? Decode(10, 0299, 0026); }
        public static string Text11() { return cache[11] ?? Decode(11, 0325, 0006); }
        public static string Text12() { return cache[12] ?? Decode(12, 0331, 0007); }
        public static string Text13() { return cache[13] ?? Decode(13, 0338, 0015); }
        public static string Text14() { return cache[14] ?? Decode(14, 0353, 0006); }
        public static string Text15() { return cache[15] ?? Decode(15, 0359, 0024); }
        public static string Text16() { return cache[16] ?? Decode(16, 0383, 0008); }
        public static string Text17() { return cache[17] ?? Decode(17, 0391, 0013); }
        public static string Text18() { return cache[18] ?? Decode(18, 0404, 0006); }
        public static string Text19() { return cache[19] ?? Decode(19, 0410, 0063); }

        /// <summary>
        /// Text19 ends at 410 + 63 = 473, which is where Text20 begins.
        /// </summary>
        public static string Text20() { return cache[20] ?? Decode(20, 0473, 0007); }
        public static string Text21() { return cache[21] ?? Decode(21, 0480, 0009); }
        public static string Text22() { return cache[22] ?? Decode(22, 0489, 0007); }
        public static string Text23() { return cache[23] ?? Decode(23, 0496, 0008); }
        public static string Text24() { return cache[24] ?? Decode(24, 0504, 0010); }
        public static string Text25() { return cache[25] ?? Decode(25, 0514, 0024); }
        public static string Text26() { return cache[26] ?? Decode(26, 0538, 0008); }
        public static string Text27() { return cache[27] ?? Decode(27, 0546, 0011); }
        public static string Text28() { return cache[28] ?? Decode(28, 0557, 0009); }
        public static string Text29() { return cache[29] ?? Decode(29, 0566, 0012); }

        /// <summary>
        /// Text29 ends at 566 + 12 = 578, the start of Text30.
        /// </summary>
        public static string Text30() { return cache[30] ?? Decode(30, 0578, 0005); }
        public static string Text31() { return cache[31] ?? Decode(31, 0583, 0005); }
        public static string Text32() { return cache[32] ?? Decode(32, 0588, 0020); }
        public static string Text33() { return cache[33] ?? Decode(33, 0608, 0003); }
        public static string Text34() { return cache[34] ?? Decode(34, 0611, 0002); }
        public static string Text35() { return cache[35] ?? Decode(35, 0613, 0002); }
        public static string Text36() { return cache[36] ?? Decode(36, 0615, 0004); }
        public static string Text37() { return cache[37] ?? Decode(37, 0619, 0006); }
        public static string Text38() { return cache[38] ?? Decode(38, 0625, 0001); }
        public static string Text39() { return cache[39] ?? Decode(39, 0626, 0000); }

        public static string Text40() { return cache[40] ?? Decode(40, 0626, 0028); }
        public static string Text41() { return cache[41] ?? Decode(41, 0654, 0001); }
        public static string Text42() { return cache[42] ?? Decode(42, 0655, 0015); }
        public static string Text43() { return cache[43] ?? Decode(43, 0670, 0001); }
        public static string Text44() { return cache[44] ?? Decode(44, 0671, 0001); }
        public static string Text45() { return cache[45] ?? Decode(45, 0672, 0001); }
        public static string Text46() { return cache[46] ?? Decode(46, 0673, 0004); }
        public static string Text47() { return cache[47] ?? Decode(47, 0677, 0001); }
        public static string Text48() { return cache[48] ?? Decode(48, 0678, 0001); }
        public static string Text49() { return cache[49] ?? Decode(49, 0679, 0004); }

        /// <summary>
        /// Text49 ends at 679 + 4 = 683, the start of Text50.
        /// </summary>
        public static string Text50() { return cache[50] ?? Decode(50, 0683, 0006); }
        public static string Text51() { return cache[51] ?? Decode(51, 0689, 0035); }
        public static string Text52() { return cache[52] ?? Decode(52, 0724, 0011); }
        public static string Text53() { return cache[53] ?? Decode(53, 0735, 0027); }
        public static string Text54() { return cache[54] ?? Decode(54, 0762, 0005); }
        public static string Text55() { return cache[55] ?? Decode(55, 0767, 0001); }
        public static string Text56() { return cache[56] ?? Decode(56, 0768, 0010); }
        public static string Text57() { return cache[57] ?? Decode(57, 0778, 0008); }
        public static string Text58() { return cache[58] ?? Decode(58, 0786, 0012); }
        public static string Text59() { return cache[59] ?? Decode(59, 0798, 0004); }

        /// <summary>
        /// Text59 ends at 798 + 4 = 802, the start of Text60.
        /// </summary>
        public static string Text60() { return cache[60] ?? Decode(60, 0802, 0033); }
        public static string Text61() { return cache[61] ?? Decode(61, 0835, 0006); }
        public static string Text62() { return cache[62] ?? Decode(62, 0841, 0010); }
        public static string Text63() { return cache[63] ?? Decode(63, 0851, 0006); }
        public static string Text64() { return cache[64] ?? Decode(64, 0857, 0006); }
        /// <summary>
        /// The last entry covers bytes 863 to 869, so data must hold at least 870 bytes.
        /// </summary>
        public static string Text65() { return cache[65] ?? Decode(65, 0863, 0007); }

        /// <summary>
        /// The runtime runs this once, before the first access to any static member of the class.
        /// That guarantees every accessor and Decode see an allocated cache and unmasked bytes,
        /// never the stored masked ones.
        /// </summary>
        static StringTable()
        {
            // 66 slots, one for each accessor from Text00 to Text65; all start null.
            cache = new string[66];
            // xor cipher
            data = new byte[] { 238, 145, 244, 234, 253, 243, 237, 221, 206, 202, 203, 192, 197, 206, 206, 192, 230, 238, 220, 203, 203, 216, 221, 225, 246, 229, 244, 237, 132, 135, 134, 133, 214, 211, 229, 229, 210, 218, 254, 236, 170, 169, 174, 171, 175, 251, 174, 171, 176, 238, 234, 247, 164, 240, 253, 238, 251, 224, 170, 255, 247, 250, 241, 230, 208, 152, 152, 140, 141, 134, 138, 132, 129, 130, 148, 136, 137, 137, 222, 144, 152, 151, 194, 138, 157, 151, 153, 144, 147, 201, 136, 130, 146, 205, 183, 154, 167, 166, 167, 167, 139, 183, 184, 168, 172, 176, 169, 174, 168, 132, 171, 168, 170, 180, 182, 188, 176, 171, 175, 240, 224, 243, 158, 190, 162, 178, 164, 180, 78, 0, 3, 7, 75, 87, 73, 13, 87, 3, 111, 119, 105, 106, 4, 110, 117, 117, 108, 124, 117, 108, 104, 104, 18, 93, 85, 17, 70, 88, 80, 91, 101, 120, 97, 41, 41, 124, 124, 108, 97, 102, 39, 33, 115, 39, 101, 97, 104, 126, 107, 112, 62, 90, 110, 124, 214, 158, 101, 127, 119, 29, 78, 116, 74, 4, 30, 28, 78, 31, 3, 25, 16, 6, 2, 20, 70, 29, 5, 8, 16, 30, 22, 16, 10, 26, 92, 90, 1, 3, 17, 18, 19, 80, 84, 0, 106, 42, 44, 59, 43, 60, 37, 109, 49, 34, 96, 102, 25, 96, 100, 109, 42, 52, 60, 47, 50, 62, 55, 60, 123, 61, 63, 37, 51, 39, 53, 49, 129, 128, 134, 204, 214, 202, 235, 193, 195, 213, 193, 238, 210, 209, 203, 215, 211, 149, 250, 216, 221, 212, 219, 207, 221, 198, 222, 213, 255, 218, 213, 210, 239, 196, 252, 255, 225, 253, 229, 221, 227, 247, 232, 197, 188, 219, 199, 214, 198, 208, 247, 244, 194, 214, 230, 235, 247, 224, 228, 205, 198, 229, 245, 227, 131, 135, 134, 128, 133, 131, 141, 143, 135, 143, 211, 164, 148, 134, 32, 104, 143, 149, 172, 144, 147, 154, 143, 221, 188, 150, 135, 209, 164, 152, 153, 148, 164, 167, 169, 171, 171, 163, 253, 152, 176, 166, 4, 80, 175, 177, 165, 171, 176, 190, 248, 156, 172, 190, 24, 80, 167, 189, 177, 255, 174, 186, 184, 179, 67, 71, 77, 125, 75, 87, 88, 75, 75, 79, 69, 117, 67, 95, 80, 11, 110, 94, 64, 77, 82, 94, 94, 88, 94, 7, 121, 75, 68, 86, 80, 92, 101, 49, 40, 64, 32, 47, 95, 96, 107, 111, 111, 119, 111, 195, 131, 37, 58, 81, 109, 117, 119, 49, 46, 45, 35, 42, 48, 60, 54, 68, 113, 101, 68, 89, 88, 91, 94, 79, 27, 67, 21, 77, 23, 79, 15, 20, 9, 12, 22, 20, 14, 16, 29, 81, 31, 18, 31, 35, 2, 20, 4, 22, 16, 28, 26, 57, 45, 59, 47, 43, 37, 57, 43, 12, 36, 52, 53, 51, 37, 49, 21, 63, 45, 42, 42, 62, 40, 52, 23, 33, 49, 50, 35, 57, 17, 49, 195, 223, 253, 219, 203, 107, 61, 196, 212, 194, 206, 203, 195, 135, 138, 221, 215, 215, 152, 235, 223, 123, 49, 200, 220, 210, 249, 223, 208, 216, 154, 197, 228, 236, 223, 232, 252, 225, 229, 227, 229, 173, 240, 239, 225, 194, 246, 247, 245, 233, 182, 233, 240, 248, 205, 232, 247, 224, 228, 248, 249, 249, 186, 229, 132, 140, 184, 136, 128, 138, 128, 164, 137, 140, 142, 128, 171, 142, 135, 151, 149, 136, 151, 159, 138, 223, 175, 156, 156, 128, 208, 162, 147, 133, 157, 147, 154, 164, 186, 141, 175, 129, 169, 135, 163, 181, 169, 145, 169, 181, 177, 174, 187, 209, 248, 183, 187, 255, 166, 188, 182, 188, 166, 190, 186, 189, 181, 163, 75, 11, 106, 76, 90, 88, 73, 67, 113, 87, 82, 72, 72, 64, 120, 118, 87, 82, 84, 86, 72, 86, 95, 19, 123, 94, 81, 86, 83, 68, 26, 5, 39, 32, 59, 49, 59, 39, 37, 35, 114, 109, 103, 94, 98, 41, 116, 107, 125, 72, 97, 106, 106, 122, 113, 51, 69, 122, 126, 117, 121, 96, 103, 59, 44, 4, 26, 4, 29, 65, 33, 2, 23, 16, 5, 36, 16, 2, 10, 17, 59, 9, 31, 10, 56, 22, 18, 25, 48, 7, 30, 95, 6, 25, 19, 29, 62, 63, 56, 115, 97, 96, 63, 32, 43, 47, 47, 55, 47, 36, 106, 38, 53, 54, 119, 46, 55, 49, 61, 45, 34, 124, 54, 56, 58, 50, 105, 110, 227, 248, 231, 132, 150, 151, 153, 148, 143, 146, 228, 196, 203, 200, 138, 213, 210, 203, 203, 212, 215, 211, 211, 203, 219, 208, 158, 210, 217, 218, 228, 250, 217, 223, 233, 249, 254, 227, 229, 238, 227, 247, 233, 238, 232, 168, 252, 168, 237, 236, 239, 180, 248, 240, 238, 240, 191, 230, 226, 253, 243, 249, 247, 250, 142, 142, 140, 217, 192, 223, 213, 195, 208, 211, 209, 207, 214, 214, 202, 215, 203, 203, 200, 169, 140, 144, 159, 152, 129, 188, 146, 131, 151, 147, 149, 176, 178, 162, 188, 139, 186, 161 };
            // Each byte is XORed with its own index and with 170. The int result is cut to a byte,
            // so only the low 8 bits of i matter. At i = 1 the mask is 1 ^ 170 = 171. At i = 300
            // it is 300 ^ 170 = 390, whose low byte 134 equals 44 ^ 170, since 300 - 256 = 44. XOR
            // undoes itself, so running the same loop over plain bytes produces the stored table.
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)(data[i] ^ i ^ 170);
        }
    }
}
