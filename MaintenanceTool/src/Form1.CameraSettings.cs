/*
 * Reads, compares and writes a camera's image and operation parameters through APIcall, in one of
 * two parameter layouts chosen by mIsSV14. Both GetCameraSettings overloads send two queries, each
 * PARAM followed by parameter names joined with "&", and cut each value out of the reply with
 * SocketClass.getString. The parameterless overload fills the shared mCameraSettings under
 * syncObject; the ref overload fills a caller's value. SendCameraSettings builds the matching
 * name=value lists and sends image values first, then operation values. CompCameraSettings
 * compares exactly the fields SendCameraSettings writes in the current layout (and, outside SV14,
 * for the current mIsDayNight), so a read-back can be compared with the values that were sent.
 */
using System;
using System.Management;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace MaintenanceTool
{
  /// <summary>
  /// Application's main form
  /// </summary>
  public partial class Form1 : Form
  {

    /// <summary>
    /// Get camera [parameter] settings for the specified channel of the SNC
    /// </summary>
    private void GetCameraSettings()
    {
      // Holds syncObject for the whole read, so mCameraSettings is filled by one caller at a time
      // among those that use the same lock, and released even when a value fails to parse. The
      // ref overload takes no lock.
      System.Threading.Monitor.Enter(syncObject);
      // Everything up to the dump runs inside this try. If int.Parse throws partway through,
      // mCameraSettings is left mixed: fields parsed before the bad value hold new values, and the
      // rest keep what they held before.
      try
      {
      string args;
      string outputResult;

      // mIsSV14 selects the layout. The SV14 branch queries Iris and ActiveGammaLevel instead of
      // Brightness, and its second query asks for IRPresetAF and Light instead of the
      // average-peak, EasyDay and CLVI fields. Fields the chosen layout does not query keep their
      // earlier values.
      if (!mIsSV14)
      {
        // Get image settings
        args = PARAM + BRIGHTNESS
            + "&" + COLORLEVEL + "&" + BLACKLEVEL + "&" + GAMMA + "&" + ENHANCE
            + "&" + DNR + "&" + WBC + "&" + RGAIN + "&" + BGAIN + "&" + AGC
            + "&" + SENSEUP + "&" + PRIORITY;
        // Every getString call below searches this one reply, using the parameter name plus "=" as
        // the start marker and "&200 OK" as the end marker.
        outputResult = APIcall(args);

        string strValue;
        // Integer fields are guarded by a null check. When getString yields null the field keeps
        // its previous value, while a value that is present but not a valid integer makes
        // int.Parse throw FormatException.
        strValue = SocketClass.getString(outputResult, BRIGHTNESS + "=", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.Brightness = int.Parse(strValue);
        }
        strValue = SocketClass.getString(outputResult, COLORLEVEL + "=", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.ColorLevel = int.Parse(strValue);
        }
        // String fields are assigned directly with no null check, so a missing parameter stores
        // whatever getString returns instead of keeping the old value.
        mCameraSettings.BlackLevel = SocketClass.getString(outputResult, BLACKLEVEL + "=", "&200 OK");
        mCameraSettings.Gamma      = SocketClass.getString(outputResult, GAMMA + "=", "&200 OK");
        strValue = SocketClass.getString(outputResult, ENHANCE + "=", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.Enhance = int.Parse(strValue);
        }
        mCameraSettings.DNR = SocketClass.getString(outputResult, DNR + "=", "&200 OK");
        mCameraSettings.WBC = SocketClass.getString(outputResult, WBC + "=", "&200 OK");

        // Returned value of RGain ("RGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "RGAIN=s" with "RGAIN="
        strValue = SocketClass.getString(outputResult, RGAIN + "=s", "&200 OK");
        // The start marker includes the "s", so int.Parse only sees the text after it. For a reply
        // carrying RGAIN=s5 that text is 5, whereas starting after "=" alone would give s5 and
        // int.Parse would throw. SendCameraSettings writes the same "=s" prefix back.
        if (strValue != null)
        {
          mCameraSettings.RGain = int.Parse(strValue);
        }

        // Returned value of BGain ("BGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "BGAIN=s" with "BGAIN="
        strValue = SocketClass.getString(outputResult, BGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.BGain = int.Parse(strValue);
        }
        // In this layout AGC, SenseUp and Priority come from the first reply; the SV14 branch
        // requests them in its second query instead.
        mCameraSettings.AGC = SocketClass.getString(outputResult, AGC + "=", "&200 OK");
        mCameraSettings.SenseUp = SocketClass.getString(outputResult, SENSEUP + "=", "&200 OK");
        mCameraSettings.Priority = SocketClass.getString(outputResult, PRIORITY + "=", "&200 OK");

        // Hybrid IR/SPD : EasyDay and AvePeak
        // DayNight Camera : TrueDay,ColorAvePeak and BWAvePeak

        args = PARAM + SHUTTER + "&" + TRUEDAY + "&" + TRUECOLOR + "&" + TRUEBW
            + "&" + EASYDAY + "&" + EASYAV
            + "&" + BACKLIGHT
            + "&" + CLVI;
        // Both day/night sets (TrueDay with the colour and BW average peaks, and EasyDay with
        // AvePeak) are requested and stored whatever mIsDayNight says. Only SendCameraSettings and
        // CompCameraSettings choose between them.
        outputResult = APIcall(args);

        mCameraSettings.Shutter = SocketClass.getString(outputResult, SHUTTER + "=", "&200 OK");
        mCameraSettings.TrueDay = SocketClass.getString(outputResult, TRUEDAY + "=", "&200 OK");
        mCameraSettings.ColorAvePeak = SocketClass.getString(outputResult, TRUECOLOR + "=", "&200 OK");
        mCameraSettings.BWAvePeak = SocketClass.getString(outputResult, TRUEBW + "=", "&200 OK");
        mCameraSettings.EasyDay = SocketClass.getString(outputResult, EASYDAY + "=", "&200 OK");
        mCameraSettings.AvePeak = SocketClass.getString(outputResult, EASYAV + "=", "&200 OK");
        mCameraSettings.BackLight = SocketClass.getString(outputResult, BACKLIGHT + "=", "&200 OK");
        mCameraSettings.CLVI = SocketClass.getString(outputResult, CLVI + "=", "&200 OK");
      }
      else
      {
        // Get image settings (SV14)
        args = PARAM + IRIS + "&" + COLORLEVEL + "&" + BLACKLEVEL + "&" + GAMMA + "&" + ACTIVELEVEL + "&" + ENHANCE
            + "&" + DNR + "&" + WBC + "&" + RGAIN + "&" + BGAIN;
        // The SV14 image query swaps Brightness for Iris and adds ActiveGammaLevel, so Brightness
        // in mCameraSettings is not refreshed on this path.
        outputResult = APIcall(args);

        string strValue;
        mCameraSettings.Iris = SocketClass.getString(outputResult, IRIS + "=", "&200 OK");
        strValue = SocketClass.getString(outputResult, COLORLEVEL+"=", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.ColorLevel = int.Parse(strValue);
        }
        mCameraSettings.BlackLevel = SocketClass.getString(outputResult, BLACKLEVEL + "=", "&200 OK");
        mCameraSettings.Gamma = SocketClass.getString(outputResult, GAMMA + "=", "&200 OK");
        mCameraSettings.ActiveGammaLevel = SocketClass.getString(outputResult, ACTIVELEVEL + "=", "&200 OK");
        strValue = SocketClass.getString(outputResult, ENHANCE + "=", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.Enhance = int.Parse(strValue);
        }
        mCameraSettings.DNR = SocketClass.getString(outputResult, DNR + "=", "&200 OK");
        mCameraSettings.WBC = SocketClass.getString(outputResult, WBC + "=", "&200 OK");

        // Returned value of RGain ("RGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "RGAIN=s" with "RGAIN="
        strValue = SocketClass.getString(outputResult, RGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.RGain = int.Parse(strValue);
        }

        // Returned value of BGain ("BGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "BGAIN=s" with "BGAIN="
        strValue = SocketClass.getString(outputResult, BGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          mCameraSettings.BGain = int.Parse(strValue);
        }

       

        // Get camera operation settings (SV14)
        args = PARAM + AGC + "&" + SENSEUP + "&" + PRIORITY + "&" + SHUTTER
            + "&" + TRUEDAY + "&" + TRUEAF + "&" + TRUELIGHT + "&" + BACKLIGHT;
        // The SV14 operation query fills IRPresetAF and Light from TRUEAF and TRUELIGHT.
        // ColorAvePeak, BWAvePeak, EasyDay, AvePeak and CLVI are not requested in this layout.
        outputResult = APIcall(args);

        mCameraSettings.AGC = SocketClass.getString(outputResult, AGC + "=", "&200 OK");
        mCameraSettings.SenseUp = SocketClass.getString(outputResult, SENSEUP + "=", "&200 OK");
        mCameraSettings.Priority = SocketClass.getString(outputResult, PRIORITY + "=", "&200 OK");
        mCameraSettings.Shutter = SocketClass.getString(outputResult, SHUTTER + "=", "&200 OK");
        mCameraSettings.TrueDay = SocketClass.getString(outputResult, TRUEDAY + "=", "&200 OK");
        mCameraSettings.IRPresetAF = SocketClass.getString(outputResult, TRUEAF + "=", "&200 OK");
        mCameraSettings.Light = SocketClass.getString(outputResult, TRUELIGHT + "=", "&200 OK");
        mCameraSettings.BackLight = SocketClass.getString(outputResult, BACKLIGHT + "=", "&200 OK");
      }

      // The dump prints the fields of both layouts, so fields the current layout did not query
      // show whatever mCameraSettings held before this call.
      Console.WriteLine(BRIGHTNESS + " = " + mCameraSettings.Brightness);
      Console.WriteLine(IRIS + " = " + mCameraSettings.Iris);
      Console.WriteLine(COLORLEVEL + " = " + mCameraSettings.ColorLevel);
      Console.WriteLine(BLACKLEVEL + " = " + mCameraSettings.BlackLevel);
      Console.WriteLine(GAMMA + " = " + mCameraSettings.Gamma);
      Console.WriteLine(ACTIVELEVEL + " = " + mCameraSettings.ActiveGammaLevel);
      Console.WriteLine(ENHANCE + " = " + mCameraSettings.Enhance);
      Console.WriteLine(DNR + " = " + mCameraSettings.DNR);
      Console.WriteLine(WBC + " = " + mCameraSettings.WBC);
      Console.WriteLine(RGAIN + " = " + mCameraSettings.RGain);
      Console.WriteLine(BGAIN + " = " + mCameraSettings.BGain);
      Console.WriteLine(AGC + " = " + mCameraSettings.AGC);
      Console.WriteLine(SENSEUP + " = " + mCameraSettings.SenseUp);
      Console.WriteLine(PRIORITY + " = " + mCameraSettings.Priority);
      Console.WriteLine(SHUTTER + " = " + mCameraSettings.Shutter);
      Console.WriteLine(TRUEDAY + " = " + mCameraSettings.TrueDay);
      Console.WriteLine(TRUECOLOR + " = " + mCameraSettings.ColorAvePeak);
      Console.WriteLine(TRUEBW + " = " + mCameraSettings.BWAvePeak);
      Console.WriteLine(TRUEAF + " = " + mCameraSettings.IRPresetAF);
      Console.WriteLine(TRUELIGHT + " = " + mCameraSettings.Light);
      Console.WriteLine(EASYDAY + " = " + mCameraSettings.EasyDay);
      Console.WriteLine(EASYAV + " = " + mCameraSettings.AvePeak);
      Console.WriteLine(BACKLIGHT + " = " + mCameraSettings.BackLight);
      Console.WriteLine(CLVI + " = " + mCameraSettings.CLVI);
      }
      finally
      {
        System.Threading.Monitor.Exit(syncObject);
      }
    }

    /// <summary>
    /// Get camera [parameter] settings for the specified channel of the SNC
    /// </summary>
    /// <param name="camerasettings">Parameter for camera [parameter] settings</param>
    private void GetCameraSettings(ref CameraSettings camerasettings)
    {
      // This overload performs the same two-query read, but into the caller's CameraSettings. It
      // takes no lock, checks the first reply for null, and resets fields on that failure.
      string args;
      string outputResult;

      if (!mIsSV14)
      {
        // Get image settings
        args = PARAM + BRIGHTNESS
            + "&" + COLORLEVEL + "&" + BLACKLEVEL + "&" + GAMMA + "&" + ENHANCE
            + "&" + DNR + "&" + WBC + "&" + RGAIN + "&" + BGAIN + "&" + AGC
            + "&" + SENSEUP + "&" + PRIORITY;
        outputResult = APIcall(args);
        // A null first reply is treated as a failed read. Every field the non-SV14 read would fill
        // (20 of them) is reset to 0 or an empty string, and the method returns before the second
        // query, so the caller gets a uniform empty set instead of values from an earlier read.
        // Iris, ActiveGammaLevel, IRPresetAF and Light are left untouched.
        if (outputResult == null)
        {
          camerasettings.Brightness = 0;
          camerasettings.ColorLevel = 0;
          camerasettings.BlackLevel = "";
          camerasettings.Gamma = "";
          camerasettings.Enhance = 0;
          camerasettings.DNR = "";
          camerasettings.WBC = "";
          camerasettings.RGain = 0;
          camerasettings.BGain = 0;
          camerasettings.AGC = "";
          camerasettings.SenseUp = "";
          camerasettings.Priority = "";
          camerasettings.Shutter = "";
          camerasettings.TrueDay = "";
          camerasettings.ColorAvePeak = "";
          camerasettings.BWAvePeak = "";
          camerasettings.EasyDay = "";
          camerasettings.AvePeak = "";
          camerasettings.BackLight = "";
          camerasettings.CLVI = "";
          // On this failure path only this error line is printed; the return skips the per-field
          // dump at the end.
          Console.WriteLine("GetCameraSettings() error");
          return;
        }



        string strValue;
        // From here parsing mirrors the parameterless overload: integers change only when
        // getString returns non-null, and strings take whatever it returns.
        strValue = SocketClass.getString(outputResult, BRIGHTNESS + "=", "&200 OK");
        if (strValue != null)
        {
          camerasettings.Brightness = int.Parse(strValue);
        }
        strValue = SocketClass.getString(outputResult, COLORLEVEL + "=", "&200 OK");
        if (strValue != null)
        {
          camerasettings.ColorLevel = int.Parse(strValue);
        }
        camerasettings.BlackLevel = SocketClass.getString(outputResult, BLACKLEVEL + "=", "&200 OK");
        camerasettings.Gamma = SocketClass.getString(outputResult, GAMMA + "=", "&200 OK");
        strValue = SocketClass.getString(outputResult, ENHANCE + "=", "&200 OK");
        if (strValue != null)
        {
          camerasettings.Enhance = int.Parse(strValue);
        }
        camerasettings.DNR = SocketClass.getString(outputResult, DNR + "=", "&200 OK");
        camerasettings.WBC = SocketClass.getString(outputResult, WBC + "=", "&200 OK");

        // Returned value of RGain ("RGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "RGAIN=s" with "RGAIN="
        strValue = SocketClass.getString(outputResult, RGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          camerasettings.RGain = int.Parse(strValue);
        }

        // Returned value of BGain ("BGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "BGAIN=s" with "BGAIN="
        strValue = SocketClass.getString(outputResult, BGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          camerasettings.BGain = int.Parse(strValue);
        }
        camerasettings.AGC = SocketClass.getString(outputResult, AGC + "=", "&200 OK");
        camerasettings.SenseUp = SocketClass.getString(outputResult, SENSEUP + "=", "&200 OK");
        camerasettings.Priority = SocketClass.getString(outputResult, PRIORITY + "=", "&200 OK");

        // Hybrid IR/SPD : EasyDay and AvePeak
        // DayNight Camera : TrueDay,ColorAvePeak and BWAvePeak

        args = PARAM + SHUTTER + "&" + TRUEDAY + "&" + TRUECOLOR + "&" + TRUEBW
            + "&" + EASYDAY + "&" + EASYAV
            + "&" + BACKLIGHT
            + "&" + CLVI;
        // Only the first reply decides whether the reset path runs; this second reply goes
        // straight to getString.
        outputResult = APIcall(args);
        camerasettings.Shutter = SocketClass.getString(outputResult, SHUTTER + "=", "&200 OK");
        camerasettings.TrueDay = SocketClass.getString(outputResult, TRUEDAY + "=", "&200 OK");
        camerasettings.ColorAvePeak = SocketClass.getString(outputResult, TRUECOLOR + "=", "&200 OK");
        camerasettings.BWAvePeak = SocketClass.getString(outputResult, TRUEBW + "=", "&200 OK");
        camerasettings.EasyDay = SocketClass.getString(outputResult, EASYDAY + "=", "&200 OK");
        camerasettings.AvePeak = SocketClass.getString(outputResult, EASYAV + "=", "&200 OK");
        camerasettings.BackLight = SocketClass.getString(outputResult, BACKLIGHT + "=", "&200 OK");
        camerasettings.CLVI = SocketClass.getString(outputResult, CLVI + "=", "&200 OK");

      }
      else
      {
        // Get image settings (SV14)
        args = PARAM + IRIS + "&" + COLORLEVEL + "&" + BLACKLEVEL + "&" + GAMMA + "&" + ACTIVELEVEL + "&" + ENHANCE
            + "&" + DNR + "&" + WBC + "&" + RGAIN + "&" + BGAIN;
        outputResult = APIcall(args);
        // The SV14 failure path resets the 18 fields of this layout. It leaves Brightness,
        // ColorAvePeak, BWAvePeak, EasyDay, AvePeak and CLVI as they were.
        if (outputResult == null)
        {
          camerasettings.Iris = "";
          camerasettings.ColorLevel = 0;
          camerasettings.BlackLevel = "";
          camerasettings.Gamma = "";
          camerasettings.ActiveGammaLevel = "";
          camerasettings.Enhance = 0;
          camerasettings.DNR = "";
          camerasettings.WBC = "";
          camerasettings.RGain = 0;
          camerasettings.BGain = 0;
          camerasettings.AGC = "";
          camerasettings.SenseUp = "";
          camerasettings.Priority = "";
          camerasettings.Shutter = "";
          camerasettings.TrueDay = "";
          camerasettings.IRPresetAF = "";
          camerasettings.Light = "";
          camerasettings.BackLight = "";
          Console.WriteLine("GetCameraSettings() error");
          return;
        }

        string strValue;
        // The start and end markers here match those in the parameterless overload, so a change to
        // the reply format has to be made in both overloads.
        camerasettings.Iris = SocketClass.getString(outputResult, IRIS + "=", "&200 OK");
        strValue = SocketClass.getString(outputResult, COLORLEVEL + "=", "&200 OK");
        if (strValue != null)
        {
          camerasettings.ColorLevel = int.Parse(strValue);
        }
        camerasettings.BlackLevel = SocketClass.getString(outputResult, BLACKLEVEL + "=", "&200 OK");
        camerasettings.Gamma = SocketClass.getString(outputResult, GAMMA + "=", "&200 OK");
        camerasettings.ActiveGammaLevel = SocketClass.getString(outputResult, ACTIVELEVEL + "=", "&200 OK");
        strValue = SocketClass.getString(outputResult, ENHANCE + "=", "&200 OK");
        if (strValue != null)
        {
          camerasettings.Enhance = int.Parse(strValue);
        }
        camerasettings.DNR = SocketClass.getString(outputResult, DNR + "=", "&200 OK");
        camerasettings.WBC = SocketClass.getString(outputResult, WBC + "=", "&200 OK");

        // Returned value of RGain ("RGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "RGAIN=s" with "RGAIN="
        strValue = SocketClass.getString(outputResult, RGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          camerasettings.RGain = int.Parse(strValue);
        }

        // Returned value of BGain ("BGAIN=s0" - s0 etc.)
        //   so that it's simply value'ed after replacing "BGAIN=s" with "BGAIN="
        strValue = SocketClass.getString(outputResult, BGAIN + "=s", "&200 OK");
        if (strValue != null)
        {
          camerasettings.BGain = int.Parse(strValue);
        }

        // Get camera operation settings (SV14)
        args = PARAM + AGC + "&" + SENSEUP + "&" + PRIORITY + "&" + SHUTTER
            + "&" + TRUEDAY + "&" + TRUEAF + "&" + TRUELIGHT + "&" + BACKLIGHT;
        // Together with the ten image values above, these eight operation values are the 18 fields
        // CompCameraSettings compares in SV14 mode.
        outputResult = APIcall(args);
        camerasettings.AGC = SocketClass.getString(outputResult, AGC + "=", "&200 OK");
        camerasettings.SenseUp = SocketClass.getString(outputResult, SENSEUP + "=", "&200 OK");
        camerasettings.Priority = SocketClass.getString(outputResult, PRIORITY + "=", "&200 OK");
        camerasettings.Shutter = SocketClass.getString(outputResult, SHUTTER + "=", "&200 OK");
        camerasettings.TrueDay = SocketClass.getString(outputResult, TRUEDAY + "=", "&200 OK");
        camerasettings.IRPresetAF = SocketClass.getString(outputResult, TRUEAF + "=", "&200 OK");
        camerasettings.Light = SocketClass.getString(outputResult, TRUELIGHT + "=", "&200 OK");
        camerasettings.BackLight = SocketClass.getString(outputResult, BACKLIGHT + "=", "&200 OK");

      }

      // This is reached only when the first reply was non-null. It prints the fields of both
      // layouts, including ones this call never touched.
      Console.WriteLine(BRIGHTNESS + " = " + camerasettings.Brightness);
      Console.WriteLine(IRIS + " = " + camerasettings.Iris);
      Console.WriteLine(COLORLEVEL + " = " + camerasettings.ColorLevel);
      Console.WriteLine(BLACKLEVEL + " = " + camerasettings.BlackLevel);
      Console.WriteLine(GAMMA + " = " + camerasettings.Gamma);
      Console.WriteLine(ACTIVELEVEL + " = " + camerasettings.ActiveGammaLevel);
      Console.WriteLine(ENHANCE + " = " + camerasettings.Enhance);
      Console.WriteLine(DNR + " = " + camerasettings.DNR);
      Console.WriteLine(WBC + " = " + camerasettings.WBC);
      Console.WriteLine(RGAIN + " = " + camerasettings.RGain);
      Console.WriteLine(BGAIN + " = " + camerasettings.BGain);
      Console.WriteLine(AGC + " = " + camerasettings.AGC);
      Console.WriteLine(SENSEUP + " = " + camerasettings.SenseUp);
      Console.WriteLine(PRIORITY + " = " + camerasettings.Priority);
      Console.WriteLine(SHUTTER + " = " + camerasettings.Shutter);
      Console.WriteLine(TRUEDAY + " = " + camerasettings.TrueDay);
      Console.WriteLine(TRUECOLOR + " = " + camerasettings.ColorAvePeak);
      Console.WriteLine(TRUEBW + " = " + camerasettings.BWAvePeak);
      Console.WriteLine(TRUEAF + " = " + camerasettings.IRPresetAF);
      Console.WriteLine(TRUELIGHT + " = " + camerasettings.Light);
      Console.WriteLine(EASYDAY + " = " + camerasettings.EasyDay);
      Console.WriteLine(EASYAV + " = " + camerasettings.AvePeak);
      Console.WriteLine(BACKLIGHT + " = " + camerasettings.BackLight);
      Console.WriteLine(CLVI + " = " + camerasettings.CLVI);
    }

    /// <summary>
    /// Compare between two CameraSettings objects whether they are matched or not.
    /// </summary>
    /// <param name="settings1">The complete sets of camera settings</param>
    /// <param name="settings2">The complete sets of camera settings</param>
    /// <returns>true if both are matched</returns>
    private bool CompCameraSettings(CameraSettings settings1, CameraSettings settings2)
    {
      // ret stays false unless every compared field matches. String fields compare by content with
      // ==, two nulls count as equal, and a null is not equal to an empty string.
      bool ret = false;

      // Each layout compares exactly the fields SendCameraSettings writes in that layout, so
      // values the device is never sent cannot cause a mismatch.
      if (mIsSV14)
      {
        // In SV14 mode 18 fields are compared: the ten image values and the eight operation values
        // SendCameraSettings sends.
        if ((settings1.Iris == settings2.Iris) &&
            (settings1.ColorLevel == settings2.ColorLevel) &&
            (settings1.BlackLevel == settings2.BlackLevel) &&
            (settings1.Gamma == settings2.Gamma) &&
            (settings1.ActiveGammaLevel == settings2.ActiveGammaLevel) &&
            (settings1.Enhance == settings2.Enhance) &&
            (settings1.DNR == settings2.DNR) &&
            (settings1.WBC == settings2.WBC) &&
            (settings1.RGain == settings2.RGain) &&
            (settings1.BGain == settings2.BGain) &&
            (settings1.AGC == settings2.AGC) &&
            (settings1.SenseUp == settings2.SenseUp) &&
            (settings1.Priority == settings2.Priority) &&
            (settings1.Shutter == settings2.Shutter) &&
            (settings1.TrueDay == settings2.TrueDay) &&
            (settings1.IRPresetAF == settings2.IRPresetAF) &&
            (settings1.Light == settings2.Light) &&
            (settings1.BackLight == settings2.BackLight))
        {
          ret = true;
        }

      }
      else
      {
        // Outside SV14, 15 fields shared by both camera kinds are checked first, then the
        // day/night set chosen by mIsDayNight.
        if ((settings1.Brightness == settings2.Brightness) &&
            (settings1.ColorLevel == settings2.ColorLevel) &&
            (settings1.BlackLevel == settings2.BlackLevel) &&
            (settings1.Gamma == settings2.Gamma) &&
            (settings1.Enhance == settings2.Enhance) &&
            (settings1.DNR == settings2.DNR) &&
            (settings1.WBC == settings2.WBC) &&
            (settings1.RGain == settings2.RGain) &&
            (settings1.BGain == settings2.BGain) &&
            (settings1.AGC == settings2.AGC) &&
            (settings1.SenseUp == settings2.SenseUp) &&
            (settings1.Priority == settings2.Priority) &&
            (settings1.Shutter == settings2.Shutter) &&
            (settings1.BackLight == settings2.BackLight) &&
            (settings1.CLVI == settings2.CLVI))

        {
          // Example: two settings that differ only in EasyDay still compare equal when mIsDayNight
          // is true, because EasyDay is not sent in that mode; a difference in TrueDay makes them
          // unequal.
          if (mIsDayNight)
          {
            if ((settings1.TrueDay == settings2.TrueDay) &&
                (settings1.ColorAvePeak == settings2.ColorAvePeak) &&
                (settings1.BWAvePeak == settings2.BWAvePeak))
            {
              ret = true;
            }
          }
          else
          {
            if ((settings1.EasyDay == settings2.EasyDay) &&
                (settings1.AvePeak == settings2.AvePeak))
            {
              ret = true;
            }
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// Set the camera settings
    /// </summary>
    /// <param name="settings">Camera settings for each channel</param>
    private void SendCameraSettings(CameraSettings settings)
    {
      // args1 carries image parameters and args2 operation parameters. Both start with PARAM and
      // join name=value pairs with "&", the same shape GetCameraSettings uses for its queries.
      string args1 = "";
      string args2 = "";

      string arg_bri = "";
      string arg_col= "";
      string arg_bla = "";
      string arg_gam = "";
      string arg_enh = "";
      string arg_dnr = "";
      string arg_wbc = "";

      string arg_rgn = "";
      string arg_bgn = "";
      string arg_agc = "";
      string arg_sup = "";
      string arg_pri = "";
      string arg_sut = "";
      string arg_trd = "";
      string arg_trc = "";
      string arg_trb = "";
      string arg_ezd = "";
      string arg_eza = "";
      string arg_bkl = "";
      string arg_cvi = "";

      string arg_iri = "";
      string arg_act = "";

      string arg_aut = "";
      string arg_tli = "";


      // Every pair is built from settings regardless of layout, and only the pairs the layout
      // needs are joined below. Integers are written with ToString(); a null string field
      // concatenates as empty, giving e.g. BLACKLEVEL + "=" with no value after it.
      arg_bri = BRIGHTNESS + "=" + settings.Brightness.ToString();
      arg_col = COLORLEVEL + "=" + settings.ColorLevel.ToString();
      arg_bla = BLACKLEVEL + "=" + settings.BlackLevel;
      arg_gam = GAMMA + "=" + settings.Gamma;
      arg_enh = ENHANCE + "=" + settings.Enhance.ToString();
      arg_dnr = DNR + "=" + settings.DNR;
      arg_wbc = WBC + "=" + settings.WBC;
      // The gains get an "s" before the number, so an RGain of 5 becomes RGAIN + "=s5". The
      // readers strip the same "s" by starting their search at "=s".
      arg_rgn = RGAIN + "=s" + settings.RGain;
      arg_bgn = BGAIN + "=s" + settings.BGain;
      arg_agc = AGC + "=" + settings.AGC;
      arg_sup = SENSEUP + "=" + settings.SenseUp;
      arg_pri = PRIORITY + "=" + settings.Priority;
      arg_sut = SHUTTER + "=" + settings.Shutter;
      arg_trd = TRUEDAY + "=" + settings.TrueDay;
      arg_trc = TRUECOLOR + "=" + settings.ColorAvePeak;
      arg_trb = TRUEBW + "=" + settings.BWAvePeak;
      arg_ezd = EASYDAY + "=" + settings.EasyDay;
      arg_eza = EASYAV + "=" + settings.AvePeak;
      arg_bkl = BACKLIGHT + "=" + settings.BackLight;
      arg_cvi = CLVI + "=" + settings.CLVI;

      arg_iri = IRIS + "=" + settings.Iris;
      arg_act = ACTIVELEVEL + "=" + settings.ActiveGammaLevel;

      arg_aut = TRUEAF + "=" + settings.IRPresetAF;
      arg_tli = TRUELIGHT + "=" + settings.Light;

      
      // Outside SV14 the image request has 9 pairs starting with Brightness, and the operation
      // request always ends with backlight and CLVI.
      if (!mIsSV14) // not SV-14 : SN-System
      {
        args1 = PARAM + arg_bri + "&" + arg_col + "&" + arg_bla + "&" + arg_gam + "&" + arg_enh + "&" + arg_dnr
            + "&" + arg_wbc + "&" + arg_rgn + "&" + arg_bgn;
        // When mIsDayNight is true, TrueDay and its colour and BW average peaks are sent;
        // otherwise EasyDay and AvePeak are sent, so the unused set is never written to the
        // device.
        if (mIsDayNight)
        {
          args2 = PARAM + arg_agc + "&" + arg_sup + "&" + arg_pri + "&" + arg_sut + "&" + arg_trd + "&" + arg_trc + "&" + arg_trb
              + "&" + arg_bkl + "&" + arg_cvi;
        }
        else
        {
          args2 = PARAM + arg_agc + "&" + arg_sup + "&" + arg_pri + "&" + arg_sut + "&" + arg_ezd + "&" + arg_eza
              + "&" + arg_bkl + "&" + arg_cvi;
        }
      }
      else
      {
        // SV-14 system
        args1 = PARAM + arg_iri + "&" + arg_col + "&" + arg_bla + "&" + arg_gam + "&" + arg_act + "&" + arg_enh
            + "&" + arg_dnr + "&" + arg_wbc + "&" + arg_rgn + "&" + arg_bgn;
        // The SV14 operation request has 8 pairs, including TRUEAF and TRUELIGHT from IRPresetAF
        // and Light. The image request above has 10 pairs, with Iris and ActiveGammaLevel in place
        // of Brightness.
        args2 = PARAM + arg_agc + "&" + arg_sup + "&" + arg_pri + "&" + arg_sut + "&" + arg_trd + "&" + arg_aut + "&" + arg_tli
            + "&" + arg_bkl;
      }

      // Image parameters go first, then operation parameters. Both replies are discarded and no
      // lock is taken, so nothing here reports whether either request was accepted; a later read
      // with GetCameraSettings compared through CompCameraSettings shows what the camera holds.
      APIcall(args1);
      APIcall(args2);

    }

  }
}
