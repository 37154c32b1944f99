/*
 * Holds a trial-period helper, a two-characters-per-symbol text encoder with its decoder, and a
 * set of shared name strings. Demo reports whether trial mode is on, stamps an expiry ten days
 * ahead and compares a stored expiry against the current clock. Encrypt turns each character,
 * shifted by its position, into a two-character code through a switch, and decryptA reverses this
 * by finding each code's position in a parallel array and removing the same shift. FieldNms only
 * exposes static strings, one of which names a .dat file, for use elsewhere.
 */
namespace BRITEVIA {
   using System;

   /// <summary>
   /// Trial-mode helper whose methods all work from the system clock or from constants, so none of
   /// them keeps state between calls.
   /// </summary>
   public class Demo {
      /// <summary>
      /// Kept as text and parsed into isDemo below, so turning trial mode off means setting this to
      /// "false"; any text other than a true/false word makes Boolean.Parse throw when a Demo is
      /// built.
      /// </summary>
      private const String SETUPDEMO = "true";
      public static String ISDEMO = "Demo";
      /// <summary>
      /// Set once when the type is first used: the directory of the file behind the first module of
      /// the running assembly, not the process's current working directory.
      /// </summary>
      public static String strAppDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
      /// <summary>
      /// Length of the trial in days, added to the current local time by createDemo.
      /// </summary>
      private const int TIME_OF_DEMO = 10;
      /// <summary>
      /// Filled in by every new Demo; with the constant above it is true.
      /// </summary>
      private bool isDemo = Boolean.Parse(SETUPDEMO);
      private Encrypt en = new Encrypt();

      public Demo() {
      }

      /// <summary>
      /// Returns the flag parsed from SETUPDEMO; nothing shown here changes it after construction.
      /// </summary>
      public bool isTheDemo() {
         return isDemo;
      }
      /// <summary>
      /// Returns an expiry moment: local time now plus TIME_OF_DEMO days, so a call made at noon
      /// gives noon on the tenth day after.
      /// </summary>
      public DateTime createDemo() {
         return DateTime.Now.AddDays(TIME_OF_DEMO);
      }
      /// <summary>
      /// Returns the sign of demoTimeout minus now: below zero once the expiry has passed, zero at
      /// the exact instant, above zero while time remains; for example an expiry made by createDemo
      /// and checked at once gives a positive result.
      /// </summary>
      public int compareDates(DateTime demoTimeout) {
         return DateTime.Compare(demoTimeout, DateTime.Now);
      }
   }
   /// <summary>
   /// Reversible text encoding: crypto maps a number to a two-character code, decrypto maps a code
   /// back to a number, and the A methods apply these along a whole string with a position shift.
   /// </summary>
   public class Encrypt {
      /// <summary>
      /// Produces two characters per input character, for example a five-character input gives ten
      /// characters when every shifted value has a code.
      /// </summary>
      public string encryptA(string str) {
         String returnString = "";
         for (int i = 0; i < str.Length; i++) {
            // Adding the index makes the same letter encode differently at each position: the char
            // code at index 3 goes to crypto as code + 3, which decryptA undoes by subtracting 3
            // when it reads the fourth pair.
            returnString += crypto(str[i] + i);
         }
         return returnString;
      }
      /// <summary>
      /// Reads the input as consecutive two-character pairs and returns one character per pair; an
      /// empty string gives an empty result, and a null argument throws on str.Length.
      /// </summary>
      public string decryptA(string str) {
         int decrypted;
         // Counts the pairs already decoded, which is the same as the index encryptA added to that
         // character.
         int jumpOffset = 0;
         String returnString = "";

         // Stopping at Length - 2 keeps Substring inside the string; with an odd length the last
         // lone character is skipped.
         for (int i = 0; i <= (str.Length - 2); i++) {
            // Only even positions start a pair, so odd values of i do nothing; position 0 gets its
            // own branch because it needs no shift subtracted.
            if (((i % 2) == 0) && (i != 0)) {
               decrypted = decrypto(str.Substring(i, 2));
               // Example: for the pair at i = 4 (the third pair) jumpOffset is 2, so a looked-up
               // 69 becomes 67, the value encryptA had before adding its index 2.
               decrypted -= jumpOffset;
               returnString += (char) decrypted;
               jumpOffset += 1;
            } else if (i == 0) {
               // The first pair was encoded with a shift of 0, so its looked-up value is used as
               // is.
               decrypted = decrypto(str.Substring(i, 2));
               returnString += ((char)decrypted);
               jumpOffset += 1;
            }
         }
         return returnString;
      }
      /// <summary>
      /// Turns one two-character code into a number by linear search; the array lists the codes in
      /// the same order as crypto's cases starting from 32, so the position found plus 32 is the
      /// number returned.
      /// </summary>
      private int decrypto(string chars) {
         String[] characters = new String[]{
            "5f",
            "x2",
            "d8",
            "ff",
            "dx",
            "3e",
            "r4",
            "1a",
            "ww",
            "2a",
            "44",
            "3a",
            "66",
            "4a",
            "88",
            "o0",
            "p9",
            "x1",
            "s4",
            "x3",
            "s2",
            "s1",
            "x4",
            "s5",
            "x5",
            "s8",
            "x6",
            "s9",
            "f0",
            "x7",
            "n6",
            "j1",
            "t1",
            "x9",
            "t2",
            "n5",
            "t3",
            "t4",
            "t7",
            "t8",
            "n4",
            "t9",
            "j2",
            "n3",
            "y2",
            "t6",
            "y1",
            "u1",
            "n1",
            "b1",
            "h2",
            "n2",
            "h3",
            "t5",
            "kk",
            "k1",
            "k0",
            "RR",
            "j6",
            "R1",
            "L1",
            "h1",
            "j3",
            "L2",
            "y3",
            "j4",
            "W0",
            "L3",
            "SU",
            "SY",
            "hx",
            "u2",
            "P1",
            "j5",
            "SL",
            "t0",
            "L9",
            "SS",
            "S9",
            "b4",
            "S8",
            "yp",
            "L8",
            "S7",
            "b3",
            "S6",
            "k2",
            "b2",
            "R2",
            "S3",
            "u3",
            "L7",
            "g7",
            "S5",
            "g8",
            "j7",
            "S4",
            "L6",
            "h5",
            "P3",
            "j8",
            "L5",
            "h6",
            "u5",
            "g6",
            "g5",
            "W9",
            "W8",
            "u4",
            "P4",
            "g4",
            "P2",
            "zv",
            "h7",
            "L4",
            "k3",
            "va",
            "u7",
            "R3",
            "g3",
            "v9",
            "vv",
            "v8",
            "z1",
            "z2",
            "v7",
            "v6",
            "R5",
            "v5",
            "v4",
            "u6",
            "v3",
            "R4",
            "g9",
            "z3",
            "WW",
            "v2",
            "b6",
            "v0",
            "P5",
            "v1",
            "b5",
            "B3",
            "g2",
            "S2",
            "k4",
            "B2",
            "h4",
            "W6",
            "g1",
            "W5",
            "P6",
            "Y3",
            "Y2",
            "B4",
            "u8",
            "B1",
            "B6",
            "B5",
            "R6",
            "S1",
            "P7",
            "k5",
            "W4",
            "P8",
            "Y1",
            "Y8",
            "E2",
            "W1",
            "W2",
            "z4",
            "W3",
            "Y7",
            "Y9",
            "P9",
            "m4",
            "Y4",
            "R7",
            "Y5",
            "G2",
            "m5",
            "R9",
            "G1",
            "zd",
            "u9",
            "Y5",
            "k6",
            "zc",
            "z5",
            "zb",
            "b7",
            "R8",
            "z9",
            "za",
            "k7",
            "z0",
            "m1",
            "z8",
            "y9",
            "m6",
            "z7",
            "zz",
            "y8",
            "m2",
            "m9",
            "zf",
            "h0",
            "z6",
            "m3",
            "h9",
            "m8",
            "k8",
            "k9",
            "y7",
            "m7",
            "m0",
            "h8",
            "b8",
            "b9",
            "y6",
            "y5",
            "y4"
         };

         int valueX = 0;
         // The loop ends either at the first exact, case-sensitive match or at characters.Length,
         // which makes a code that is not in the table return characters.Length + 32 rather than
         // fail.
         for (; valueX < characters.Length; valueX++) {
            if (chars.Equals(characters[valueX])) {
               break;
            }
         }
         // Example: a code found at position 0 gives 32, and one at position 10 gives 42.
         return valueX + 32;
      }
      /// <summary>
      /// Maps a number to its two-character code; each caller passes a character code plus its
      /// position in the string.
      /// </summary>
      public string crypto(int num) {
         string value = "";
         // Numbers above 254 are folded onto 32, so a high character late in a long string comes
         // back from decryptA as the character with code 32 and its own value is lost.
         if (num > 254) {
            num = 32;
         }

         // A number with no case, such as anything below 32, leaves value empty, so that character
         // adds nothing to encryptA's output and the later pairs shift left by two characters.
         switch (num) {
            case 32: value = "5f"; break;
            case 33: value = "x2"; break;
            case 34: value = "d8"; break;
            case 35: value = "ff"; break;
            case 36: value = "dx"; break;
            case 37: value = "3e"; break;
            case 38: value = "r4"; break;
            case 39: value = "1a"; break;
            case 40: value = "ww"; break;
            case 41: value = "2a"; break;
            case 42: value = "44"; break;
            case 43: value = "3a"; break;
            case 44: value = "66"; break;
            case 45: value = "4a"; break;
            case 46: value = "88"; break;
            case 47: value = "o0"; break;
            case 48: value = "p9"; break;
            case 49: value = "x1"; break;
            case 50: value = "s4"; break;
            case 51: value = "x3"; break;
            case 52: value = "s2"; break;
            case 53: value = "s1"; break;
            case 54: value = "x4"; break;
            case 55: value = "s5"; break;
            case 56: value = "x5"; break;
            case 57: value = "s8"; break;
            case 58: value = "x6"; break;
            case 59: value = "s9"; break;
            case 60: value = "f0"; break;
            case 61: value = "x7"; break;
            case 62: value = "n6"; break;
            case 63: value = "j1"; break;
            case 64: value = "t1"; break;
            case 65: value = "x9"; break;
            case 66: value = "t2"; break;
            case 67: value = "n5"; break;
            case 68: value = "t3"; break;
            case 69: value = "t4"; break;
            case 70: value = "t7"; break;
            case 71: value = "t8"; break;
            case 72: value = "n4"; break;
            case 73: value = "t9"; break;
            case 74: value = "j2"; break;
            case 75: value = "n3"; break;
            case 76: value = "y2"; break;
            case 77: value = "t6"; break;
            case 78: value = "y1"; break;
            case 79: value = "u1"; break;
            case 80: value = "n1"; break;
            case 81: value = "b1"; break;
            case 82: value = "h2"; break;
            case 83: value = "n2"; break;
            case 84: value = "h3"; break;
            case 85: value = "t5"; break;
            case 86: value = "kk"; break;
            case 87: value = "k1"; break;
            case 88: value = "k0"; break;
            case 89: value = "RR"; break;
            case 90: value = "j6"; break;
            case 91: value = "R1"; break;
            case 92: value = "L1"; break;
            case 93: value = "h1"; break;
            case 94: value = "j3"; break;
            case 95: value = "L2"; break;
            case 96: value = "y3"; break;
            case 97: value = "j4"; break;
            case 98: value = "W0"; break;
            case 99: value = "L3"; break;
            case 100: value = "SU"; break;
            case 101: value = "SY"; break;
            case 102: value = "hx"; break;
            case 103: value = "u2"; break;
            case 104: value = "P1"; break;
            case 105: value = "j5"; break;
            case 106: value = "SL"; break;
            case 107: value = "t0"; break;
            case 108: value = "L9"; break;
            case 109: value = "SS"; break;
            case 110: value = "S9"; break;
            case 111: value = "b4"; break;
            case 112: value = "S8"; break;
            case 113: value = "yp"; break;
            case 114: value = "L8"; break;
            case 115: value = "S7"; break;
            case 116: value = "b3"; break;
            case 117: value = "S6"; break;
            case 118: value = "k2"; break;
            case 119: value = "b2"; break;
            case 120: value = "R2"; break;
            case 121: value = "S3"; break;
            case 122: value = "u3"; break;
            case 123: value = "L7"; break;
            case 124: value = "g7"; break;
            case 125: value = "S5"; break;
            case 126: value = "g8"; break;
            case 127: value = "j7"; break;
            case 128: value = "S4"; break;
            case 129: value = "L6"; break;
            case 130: value = "h5"; break;
            case 131: value = "P3"; break;
            case 132: value = "j8"; break;
            case 133: value = "L5"; break;
            case 134: value = "h6"; break;
            case 135: value = "u5"; break;
            case 136: value = "g6"; break;
            case 137: value = "g5"; break;
            case 138: value = "W9"; break;
            case 139: value = "W8"; break;
            case 140: value = "u4"; break;
            case 141: value = "P4"; break;
            case 142: value = "g4"; break;
            case 143: value = "P2"; break;
            case 144: value = "zv"; break;
            case 145: value = "h7"; break;
            case 146: value = "L4"; break;
            case 147: value = "k3"; break;
            case 148: value = "va"; break;
            case 149: value = "u7"; break;
            case 150: value = "R3"; break;
            case 151: value = "g3"; break;
            case 152: value = "v9"; break;
            case 153: value = "vv"; break;
            case 154: value = "v8"; break;
            case 155: value = "z1"; break;
            case 156: value = "z2"; break;
            case 157: value = "v7"; break;
            case 158: value = "v6"; break;
            case 159: value = "R5"; break;
            case 160: value = "v5"; break;
            case 161: value = "v4"; break;
            case 162: value = "u6"; break;
            case 163: value = "v3"; break;
            case 164: value = "R4"; break;
            case 165: value = "g9"; break;
            case 166: value = "z3"; break;
            case 167: value = "WW"; break;
            case 168: value = "v2"; break;
            case 169: value = "b6"; break;
            case 170: value = "v0"; break;
            case 171: value = "P5"; break;
            case 172: value = "v1"; break;
            case 173: value = "b5"; break;
            case 174: value = "B3"; break;
            case 175: value = "g2"; break;
            case 176: value = "S2"; break;
            case 177: value = "k4"; break;
            case 178: value = "B2"; break;
            case 179: value = "h4"; break;
            case 180: value = "W6"; break;
            case 181: value = "g1"; break;
            case 182: value = "W5"; break;
            case 183: value = "P6"; break;
            case 184: value = "Y3"; break;
            case 185: value = "Y2"; break;
            case 186: value = "B4"; break;
            case 187: value = "u8"; break;
            case 188: value = "B1"; break;
            case 189: value = "B6"; break;
            case 190: value = "B5"; break;
            case 191: value = "R6"; break;
            case 192: value = "S1"; break;
            case 193: value = "P7"; break;
            case 194: value = "k5"; break;
            case 195: value = "W4"; break;
            case 196: value = "P8"; break;
            case 197: value = "Y1"; break;
            case 198: value = "Y8"; break;
            case 199: value = "E2"; break;
            case 200: value = "W1"; break;
            case 201: value = "W2"; break;
            case 202: value = "z4"; break;
            case 203: value = "W3"; break;
            case 204: value = "Y7"; break;
            case 205: value = "Y9"; break;
            case 206: value = "P9"; break;
            case 207: value = "m4"; break;
            case 208: value = "Y4"; break;
            case 209: value = "R7"; break;
            case 210: value = "Y5"; break;
            case 211: value = "G2"; break;
            case 212: value = "m5"; break;
            case 213: value = "R9"; break;
            case 214: value = "G1"; break;
            case 215: value = "zd"; break;
            case 216: value = "u9"; break;
            case 217: value = "Y5"; break;
            case 218: value = "k6"; break;
            case 219: value = "zc"; break;
            case 220: value = "z5"; break;
            case 221: value = "zb"; break;
            case 222: value = "b7"; break;
            case 223: value = "R8"; break;
            case 224: value = "z9"; break;
            case 225: value = "za"; break;
            case 226: value = "k7"; break;
            case 227: value = "z0"; break;
            case 228: value = "m1"; break;
            case 229: value = "z8"; break;
            case 230: value = "y9"; break;
            case 231: value = "m6"; break;
            case 232: value = "z7"; break;
            case 233: value = "zz"; break;
            case 234: value = "y8"; break;
            case 235: value = "m2"; break;
            case 236: value = "m9"; break;
            case 237: value = "zf"; break;
            case 238: value = "h0"; break;
            case 239: value = "z6"; break;
            case 240: value = "m3"; break;
            case 241: value = "h9"; break;
            case 242: value = "m8"; break;
            case 243: value = "k8"; break;
            case 244: value = "k9"; break;
            case 245: value = "y7"; break;
            case 246: value = "m7"; break;
            case 247: value = "m0"; break;
            case 248: value = "h8"; break;
            case 249: value = "b8"; break;
            case 250: value = "b9"; break;
            case 252: value = "y6"; break;
            case 253: value = "y5"; break;
            case 254: value = "y4"; break;
         }
         return value;
      }
   }
   /// <summary>
   /// Holds only public static strings used as names; they are plain fields rather than constants,
   /// so any code can reassign them while the program runs.
   /// </summary>
   public class FieldNms {
      public FieldNms() {
      }

      /// <summary>
      /// Name of a data file, with no directory; strAppDir in Demo gives the assembly's directory
      /// if a full path is built from it.
      /// </summary>
      public static String FILE_NAME = "P887D.dat";
      public static String FIELDNAMES = "FR0OI8";
      /// <summary>
      /// Most of the names below follow one pattern: a base name, the same name with SU added for a
      /// _SUB entry, and AT plus a digit for each _ATTR entry.
      /// </summary>
      public static String FIELDNAMES_SUB = "FR0OI8SU";
      public static String CATEGORY = "CU8U7H";
      public static String CATEGORY_SUB = "CU8U7HSU";
      public static String PASSWORDS = "P7UY6T";
      public static String PASSWORDS_SUB = "P7UY6TSU";
      public static String PASSWORDS_ATTR0 = "P7UY6TAT0";
      public static String PASSWORDS_ATTR1 = "P7UY6TAT1";
      public static String PASSWORDS_ATTR2 = "P7UY6TAT2";
      public static String PREF = "PR9OI8";
      public static String PREF_SUB = "PR9OI8SU";
      public static String PREF_ATTR0 = "PR9OI8AT0";
      public static String PREF_ATTR1 = "PR9OI8AT1";
      public static String PREF_ATTR2 = "PR9OI8AT2";
      public static String SYSPWD = "SLIIE";
      public static String SYSPWD_SUB = "SLIIESU";
      /// <summary>
      /// Does not follow that pattern: this value does not begin with the full SYSPWD text, so it
      /// cannot be built from SYSPWD by adding a suffix.
      /// </summary>
      public static String SYSPWD_ATTR0 = "SLIAT0";
      public static String APPLICATION = "AIU87YT";
      public static String APPLICATION_SUB = "AIU87YTSU";
      public static String APPLICATION_ATTR0 = "AIU87YTAT0";
      /// <summary>
      /// Stands alone, with no _SUB or _ATTR partner in this class.
      /// </summary>
      public static String PJDATA = "PJ4RD";
   }
}
