/*
 * Translates an integer stop code into a readable description of how the motors stopped or are
 * moving, and hands it back through an out string. One static switch does all the work, with no
 * shared state or call order, so codes with no text, or outside the listed values, return an empty
 * string.
 */
using System;
using System.Windows.Forms;

namespace MelmeLix
{
	/// <summary>
	/// Has only static members, so it is used without creating an instance.
	/// </summary>
	public class Reference
	{
		/// <summary>
		/// SC is the code to look up and SC_Code receives its text; for example StopCode(4, out s)
		/// sets s to the Stop Command description, while StopCode(40, out s) leaves s empty.
		/// </summary>
		public static void StopCode(int SC, out string SC_Code)
		{
            // An out parameter must be assigned on every path, and assigning it first lets each
            // case that only breaks, and the default, return an empty string without its own
            // assignment.
            SC_Code = string.Empty;

            switch (SC)
            {
                case 0:
                    SC_Code = "Motors are running, independent mode";
                    break;
                case 1:
                    SC_Code = "Motors decelerating or stopped at commanded independent position";
                    break;
                case 2:
                    SC_Code = "Decelerating or stopped by FWD limit switch or soft limit FL";
                    break;
                case 3:
                    SC_Code = "Decelerating or stopped by REV limit switch or soft limit BL";
                    break;
                case 4:
                    SC_Code = "Decelerating or stopped by Stop Command (ST)";
                    break;
                // Code 5, like 13, 14 and 17 through 29 below, has no text and keeps the empty
                // string set above.
                case 5:
                    break;
                case 6:
                    SC_Code = "Stopped by Abort input";
                    break;
                case 7:
                    SC_Code = "Stopped by Abort command (AB)";
                    break;
                case 8:
                    SC_Code = "Decelerating or stopped by Off on Error (OE1)";
                    break;
                case 9:
                    SC_Code = "Stopped after finding edge (FE)";
                    break;
                case 10:
                    SC_Code = "Stopped after homing (HM) or Find Index (FI)";
                    break;
                case 11:
                    SC_Code = "Stopped by selective abort input";
                    break;
                case 12:
                    SC_Code = "Decelerating or stopped by encoder failure (OA1) (DMC-40x0/18x6)";
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    SC_Code = "Amplifier Fault (DMC-40x0)";
                    break;
                case 16:
                    SC_Code = "Stepper position maintainance error";
                    break;
                case 17:
                    break;
                case 18:
                    break;
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                case 26:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    SC_Code = "Running in PVT mode";
                    break;
                case 31:
                    SC_Code = "PVT mode completed normally";
                    break;
                case 32:
                    SC_Code = "PVT mode exited because buffer is empty";
                    break;
                case 50:
                    SC_Code = "Contour Running";
                    break;
                case 51:
                    SC_Code = "Contour Stop";
                    break;
                case 99:
                    SC_Code = "MC timeout";
                    break;
                case 100:
                    SC_Code = "Motors are running, Vector Sequence";
                    break;
                case 101:
                    SC_Code = "Motors stopped at commanded vector";
                    break;
                // Any code not listed, including negative numbers, 33 to 49 and values above 101,
                // lands here and returns empty.
                default:

                    break;
            }
            
		}
	}
}
