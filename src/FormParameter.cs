/*
 * StableChecker keeps a rolling history of up to 3600 readings and reports whether the newest At
 * readings stay within a spread of Ah, raising a failure flag once Atmax readings are stored
 * without settling. UptakeRateCalculator holds a sample series indexed by sample number, which its
 * mm:ss formatting treats as seconds. It fits a least-squares line over the window T0..T1 and
 * derives a per-hour rate from 10-sample averages at both window ends. It also draws the series
 * and the fit on a PictureBox, and saves or reloads the series as a CSV of 10-sample averages.
 * start() clears the series and picks a log name, stop() sets LogReq so a caller can save, and
 * ReadFromFile sets uptakeReadFlag so later saves reuse the file's header values.
 */
using B100XTest;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace B100XTest
{
  public class StableChecker
  {
    /// <summary>
    /// Number of most recent readings that must all lie within Ah before the series counts as
    /// stable.
    /// </summary>
    public int At;
    /// <summary>
    /// Compared with the number of stored readings, which stops growing at 3600 once the history is
    /// full.
    /// </summary>
    public int Atmax;
    /// <summary>
    /// Largest allowed spread, maximum minus minimum, of the last At readings.
    /// </summary>
    public double Ah;
    private double[] stableCheckValue = new double[3600];
    private int stableCheckValueNum = 0;

    public bool stableFlag = false;
    public bool stableNGFlag = false;

    public StableChecker(int newAt, double newAh)
    {
      reset(newAt, newAh);
    }

    public void reset(int newAt, double newAh)
    {
      stableCheckValueNum = 0;
      stableFlag = false;
      stableNGFlag = false;
      At = newAt;
      Ah = newAh;
      // This overload takes its timeout from Params.At1max; the three-argument overload takes it
      // from the caller.
      Atmax = Params.At1max;
    }
    public void reset(int newAt, double newAh, int timeout)
    {
      stableCheckValueNum = 0;
      stableFlag = false;
      stableNGFlag = false;
      At = newAt;
      Ah = newAh;
      Atmax = timeout;
    }

    public bool addData(double value)
    {
      // When the history is full, every entry shifts down one slot, dropping the oldest reading
      // and freeing the last slot for the new value.
      if (stableCheckValueNum >= stableCheckValue.Length)
      {
        for (int index = 0; index < (stableCheckValue.Length - 1); index++)
        {
          stableCheckValue[index] = stableCheckValue[index + 1];
        }
        stableCheckValueNum--;
      }
      stableCheckValue[stableCheckValueNum++] = value;
      // Stability is re-evaluated on every reading, so the flags always describe the newest
      // window.
      checkStable();
      return stableFlag;
    }

    public double getData(int index)
    {
      // An index past the stored count is clamped to the newest reading.
      if (stableCheckValueNum <= index)
        index = stableCheckValueNum - 1;
      return stableCheckValue[index];
    }

    public void checkStable()
    {
      // Fewer than At readings cannot be judged, so both flags are cleared rather than reporting
      // failure.
      if (stableCheckValueNum < At)
      {
        stableFlag = false;
        stableNGFlag = false;
      }
      else
      {
        double valueMin, valueMax;
        valueMax = stableCheckValue[stableCheckValueNum - 1];
        valueMin = stableCheckValue[stableCheckValueNum - 1];
        // Scans the newest At readings backwards. Despite the names, valueMax ends up holding the
        // minimum and valueMin the maximum, so the difference below is the spread.
        for (int i = (stableCheckValueNum - 1), j = 0; j < At; j++, i--)
        {
          if (valueMax > stableCheckValue[i])
            valueMax = stableCheckValue[i];
          if (valueMin < stableCheckValue[i])
            valueMin = stableCheckValue[i];
        }
        // Example: with At=3 and Ah=0.1, the readings 8.00, 8.05 and 8.20 spread by 0.20, which
        // exceeds 0.1, so the series is not stable. stableNGFlag is raised only if Atmax readings
        // are stored by then.
        if ((valueMin - valueMax) > Ah)
        {
          stableFlag = false;
          if (stableCheckValueNum >= Atmax)
            stableNGFlag = true;
        }
        else
        {
          stableFlag = true;
          stableNGFlag = false;
        }
      }
    }
  }

  public class UptakeRateCalculator
  {
    public bool Sampling;
    /// <summary>
    /// Per-sample value and temperature series of up to 59400 entries; sampleNum2 counts the filled
    /// entries.
    /// </summary>
    public double[] sampleData2 = new double[59400];
    public double[] sampleDataTemp2 = new double[59400];
    public bool Done;
    public bool LogReq;
    public double sampleData;
    public double sampleDataTemp;
    public int sampleNum2;
    public double uptakeRate;
    public double uptakeRateError;
    public double LineA;
    public double LineB;
    public DateTime StartTime;
    /// <summary>
    /// T0 and T1 bound the fit window as sample indices. Tmax is the span of the graph's time axis,
    /// and Ymax is the value at the graph's top edge.
    /// </summary>
    public int T0 = 300;
    public int T1 = 2100;
    public int Tmax = 2400;
    public double Ymax = 10.0;
    public string logFileName = "";
    /// <summary>
    /// Non-empty once a log has been written or read, which makes the next start() pick a fresh
    /// file name.
    /// </summary>
    public string logFileNameSave = "";

    public double currentTemperature;

    public UptakeRateCalculator()
    {
      reset();
    }

    public string LogFileName
    {
      get { return logFileName; }
      set { logFileName = value; }
    }
    public int SamplingTime()
    {
      return sampleNum2;
    }

    public void reset()
    {
      Sampling = false;
      Done = false;
      LogReq = false;
      sw.Reset();
    }

    public void start()
    {
      Done = false;
      uptakeReadFlag = false;
      sampleNum2 = 0;
      Array.Clear(sampleData2, 0, sampleData2.Length);
      Array.Clear(sampleDataTemp2, 0, sampleData2.Length);
      Sampling = true;
      StartTime = DateTime.Now;
      // A new name is made when none is set or the current one was already saved, so a finished
      // run is not overwritten. The name is "S", then the start time as yyMMddHHmmss, then ".csv".
      if ((logFileName == "") || (logFileNameSave != ""))
      {
        logFileName = "S" + StartTime.ToString("yyMMddHHmmss") + ".csv";
        logFileNameSave = "";
      }
      sw.Reset();
      sw.Start();
    }

    public void stop()
    {
      if (Sampling)
      {
        Sampling = false;
        // LogReq rises only on a real running-to-stopped change, so repeated stop() calls request
        // no extra save.
        LogReq = true;
        sw.Stop();
      }
    }

    public bool uptakeReadFlag = false;
    public double uptakeDispDO = 0.0;
    public double uptakeDispTemperature = 0;
    public int uptakeDispPressure = 0;
    public string uptakeDateTime = "";

    public System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();

    /// <summary>
    /// Records only the latest reading in sampleData, sampleDataTemp and currentTemperature,
    /// ignoring readings outside a run. It does not append to the series or advance sampleNum2, and
    /// it always returns false.
    /// </summary>
    public bool addData(double DOval, double temperature)
    {
      bool rc = false;

      if (!Sampling)
      {
        return rc;
      }

      if (sampleNum2 < sampleData2.Length)
      {
        sampleData = DOval;
        sampleDataTemp = temperature;
      }
      currentTemperature = temperature;
      return rc;
    }

    public void reCalculateUptakeRate()
    {
      // Requires samples beyond T1 so the whole fit range is filled. Done then lets graphPaint
      // draw the fitted line.
      if ((sampleNum2 > T0) && (sampleNum2 > T1) && (T0 < T1))
      {
        calculateUptakeRate();
        Done = true;
      }
      else
        Done = false;
    }

    public void calculateUptakeRate()
    {
      double DO0, DO1;
      int n;
      double Sx, Sxx, Sy, Sxy;

      if (T1 <= T0)
      {
        uptakeRate = 0;
        uptakeRateError = 0;
        LineA = 0;
        LineB = 0;
        return;
      }

      DO0 = calcAverage(T0);
      DO1 = calcAverage(T1);

      // Drop between the two window-end averages per sample, times 3600. Example: 8.00 at T0=300
      // and 6.00 at T1=2100 give 2.00/1800*3600 = 4.00.
      uptakeRate = -(DO1 - DO0) / (T1 - T0) * 3600;

      n = 0;
      Sx = 0;
      Sxx = 0;
      Sy = 0;
      Sxy = 0;
      // Ordinary least-squares sums over indices T0..T1 inclusive, so n ends at T1-T0+1.
      for (int index = T0; index <= T1; index++, n++)
      {
        Sx += index;
        Sxx += (double)index * index;
        Sy += sampleData2[index];
        Sxy += index * sampleData2[index];
      }

      // Slope a and intercept b of the fitted line value = a*index + b, solved from the normal
      // equations.
      double a = ((double)n * Sxy - Sx * Sy) / ((double)n * Sxx - Sx * Sx);
      double b = (Sxx * Sy - Sxy * Sx) / ((double)n * Sxx - Sx * Sx);

      double e = 0;
      for (int index = T0; index <= T1; index++, n++)
      {
        double l = sampleData2[index] - (a * index + b);
        e += l * l;
      }
      // Stored as the sum of squared residuals, not a mean, so it grows with the window length.
      uptakeRateError = e;

      LineA = a;
      LineB = b;
    }

    public double calcAverage(int index)
    {
      // Averages the 10-sample block containing index, stopping at sampleNum2; for example, index
      // 305 averages samples 300..309. The result is rounded to two decimals.
      int ls = (index / 10) * 10;
      double sum = 0;
      int num;
      for (num = 0; (num < 10) && (ls < sampleNum2); ls++, num++)
        sum += sampleData2[ls];
      // When the block starts at or past sampleNum2, nothing is summed and the raw sample at index
      // is returned.
      if (num == 0)
        return sampleData2[index];
      double sum2 = sum / num;
      return Math.Round(sum2, 2, MidpointRounding.AwayFromZero); ;
    }

    public void WriteToFile(string fileName)
    {
      logFileName = fileName;
      System.IO.StreamWriter file = new System.IO.StreamWriter(logFileName);
      try
      {
        // Data loaded by ReadFromFile keeps its own timestamp, pressure and temperature in the
        // header; otherwise the current time, Params.hPA and currentTemperature are written.
        if (uptakeReadFlag)
        {
          // Header fields are the time, pressure, T0 and T1 as mm:ss (300 gives 05:00), sample
          // count, residual sum, rate and temperature.
          file.WriteLine(uptakeDateTime
            + "," + uptakeDispPressure.ToString()
            + "," + (T0 / 60).ToString("00") + ":" + (T0 % 60).ToString("00")
            + "," + (T1 / 60).ToString("00") + ":" + (T1 % 60).ToString("00")
            + "," + sampleNum2.ToString()
            + "," + uptakeRateError.ToString("F1")
            + "," + uptakeRate.ToString("F2")
            + "," + uptakeDispTemperature.ToString("F1")
            );
        }
        else
        {
          file.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")
            + "," + Params.hPA.ToString()
            + "," + (T0 / 60).ToString("00") + ":" + (T0 % 60).ToString("00")
            + "," + (T1 / 60).ToString("00") + ":" + (T1 % 60).ToString("00")
            + "," + sampleNum2.ToString()
            + "," + uptakeRateError.ToString("F1")
            + "," + uptakeRate.ToString("F2")
            + "," + currentTemperature.ToString("F1")
            );
        }
        int n = 0;
        string outStr = "";
        // Writes one line per 10-sample block: the block's average value with two decimals and
        // average temperature with one decimal. A final partial block averages only the samples it
        // has.
        for (int index = 0; index < sampleNum2; index += 10)
        {
          if (n > 0)
            outStr += ",";
          double sumSample = 0;
          double sumTemp = 0;
          int k;
          for (k = 0; (k < 10) && (index + k < sampleNum2); k++)
          {
            sumSample += sampleData2[index + k];
            sumTemp += sampleDataTemp2[index + k];
          }
          if (k == 0){
            break;
          }
          double sample = sumSample / (k);
          double temp = sumTemp / (k);
          outStr += sample.ToString("F2") + "," + temp.ToString("F1");
          file.WriteLine(outStr);
          n = 0;
          outStr = "";
        }
        if (outStr != "")
          file.WriteLine(outStr);
        LogReq = false;
        // Remembering the name lets WriteToFile() rewrite the same file and makes the next start()
        // choose a new one.
        logFileNameSave = logFileName;
      }
      finally
      {
        file.Close();
        file.Dispose();
      }
    }

    public void WriteToFile()
    {
      // Does nothing until a log has been written or read.
      if (logFileNameSave != "")
        WriteToFile(logFileNameSave);
    }

    public void ReadFromFile(string fileName)
    {
      Microsoft.VisualBasic.FileIO.TextFieldParser file = new Microsoft.VisualBasic.FileIO.TextFieldParser(fileName);
      file.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
      file.SetDelimiters(",");
      try
      {
        sampleNum2 = 0;
        Array.Clear(sampleData2, 0, sampleData2.Length);
        Array.Clear(sampleDataTemp2, 0, sampleData2.Length);

        string[] fields = file.ReadFields();
        uptakeDispPressure = int.Parse(fields[1]);
        uptakeDateTime = fields[0];

        // Parses the mm:ss header fields back to seconds. The minutes are all the digits before
        // the colon, so a window end at 100 minutes or later reads back whole.
        T0 = int.Parse(fields[2].Split(':')[0]) * 60 + int.Parse(fields[2].Split(':')[1]);
        T1 = int.Parse(fields[3].Split(':')[0]) * 60 + int.Parse(fields[3].Split(':')[1]);
        int d = int.Parse(fields[4]);

        // Each stored row stood for 10 samples, so it expands back into 10 equal entries. For
        // example, a 2405-sample log saved as 241 rows reloads as 2410 samples.
        while (!file.EndOfData && (sampleNum2 < sampleData2.Length))
        {
          string[] row = file.ReadFields();
          uptakeDispDO = double.Parse(row[0]);
          // Rows without a temperature column fall back to the temperature in the header.
          if (row.Length == 2)
            uptakeDispTemperature = double.Parse(row[1]);
          else
            uptakeDispTemperature = double.Parse(fields[7]);

          for (int k = 0; (k < 10) && (sampleNum2 < sampleData2.Length); k++)
          {
            sampleData2[sampleNum2] = uptakeDispDO;
            sampleDataTemp2[sampleNum2] = uptakeDispTemperature;
            sampleNum2++;
          }
        }
        // Makes later saves reuse this file's header values instead of the live ones.
        uptakeReadFlag = true;
        logFileNameSave = fileName;
      }
      finally
      {
        file.Close();
        file.Dispose();
        // Runs even when parsing fails, so the current log name is cleared either way.
        logFileName = "";
      }
    }

    public void graphPaint(PictureBox pictureBox, PaintEventArgs e)
    {
      float X0, X1, Y0, Y1;
      int t = int.Parse((string)pictureBox.Tag);
      Graphics g = e.Graphics;
      Pen pen = new Pen(Color.Blue, 1);

      // Blue vertical markers at T0 and T1. x is computed in integer arithmetic before the cast;
      // for example, T0=300 on a 480-pixel width with Tmax=2400 gives 60.
      X0 = X1 = (float)(T0 * pictureBox.Width / Tmax);
      Y0 = 0;
      Y1 = pictureBox.Height;
      g.DrawLine(pen, X0, Y0, X1, Y1);
      X0 = X1 = (float)(T1 * pictureBox.Width / Tmax);
      Y0 = 0;
      Y1 = pictureBox.Height;
      g.DrawLine(pen, X0, Y0, X1, Y1);

      if (Done)
      {
        pen.Color = Color.Gray;
        X0 = 0;
        // A value maps to y as Ymax minus the value, scaled to the height, so Ymax sits at the top
        // edge and 0 at the bottom.
        Y0 = (float)((Ymax - (LineA * 0 + LineB)) * pictureBox.Height / Ymax);
        X1 = (float)(Tmax * pictureBox.Width / Tmax);
        Y1 = (float)((Ymax - (LineA * Tmax + LineB)) * pictureBox.Height / Ymax);
        g.DrawLine(pen, X0, Y0, X1, Y1);
      }

      if (sampleNum2 > 0)
      {
        pen.Color = Color.Red;
        double it = sampleData2[0];
        Y1 = (float)((Ymax - it) * pictureBox.Height / Ymax);
        X1 = 0;
        // The red trace joins the average of each full 10-sample block, clamped to 0..Ymax and
        // plotted at the block's first index. A trailing partial block is not drawn.
        for (int index = 0; index < (sampleNum2 - 9); index += 10)
        {
          X0 = X1;
          Y0 = Y1;
          double x = 0;
          for (int inx = 0; inx < 10; inx++)
          {
            x += sampleData2[index + inx];
          }
          it = x * 0.1;
          if (it > Ymax)
            it = Ymax;
          if (it < 0)
            it = 0;
          Y1 = (float)((Ymax - it) * pictureBox.Height / Ymax);
          X1 = (float)(index * pictureBox.Width / Tmax);
          g.DrawLine(pen, X0, Y0, X1, Y1);
        }
      }
      pen.Dispose();
    }

    public int searchT0(int t)
    {
      int T00 = 0;
      double tmpErr = calculateUptakeRateSub(T00, t);
      // Tries window starts 0, 10, 20 and so on that keep the window inside the filled samples,
      // keeping the start with the smallest residual sum. On a tie the earlier start wins because
      // the comparison is strict.
      for (int index = 0; index < (sampleNum2 - t); index += 10)
      {
        double err = calculateUptakeRateSub(index, t);
        if (tmpErr > err)
        {
          tmpErr = err;
          T00 = index;
        }
      }
      // The chosen window becomes T0..T0+t and the rate is recomputed, but Done is left unchanged.
      T0 = T00;
      T1 = T00 + t;
      calculateUptakeRate();
      return T0;
    }

    /// <summary>
    /// Same least-squares fit as calculateUptakeRate, over t0..t0+t inclusive, but it returns only
    /// the residual sum so candidate windows can be compared.
    /// </summary>
    private double calculateUptakeRateSub(int t0, int t)
    {
      int n = 0;
      double Sx = 0;
      double Sxx = 0;
      double Sy = 0;
      double Sxy = 0;

      for (int index = t0; index <= (t0 + t); index++, n++)
      {
        Sx += index;
        Sxx += (double)index * index;
        Sy += sampleData2[index];
        Sxy += index * sampleData2[index];
      }

      double a = ((double)n * Sxy - Sx * Sy) / ((double)n * Sxx - Sx * Sx);
      double b = (Sxx * Sy - Sxy * Sx) / ((double)n * Sxx - Sx * Sx);

      double e = 0;
      for (int index = t0; index <= (t0 + t); index++, n++)
      {
        double l = sampleData2[index] - (a * index + b);
        e += l * l;
      }
      return e;
    }
  }
}
