/*
 * Probes file access: each step runs in its own try block and appends one line to a shared log,
 * written last to AMMTEST.OUT in the working directory. Reading the local input should work;
 * creating, overwriting or deleting files two directories up should fail, so a step that succeeds
 * there logs LOI and one that throws logs TOT.
 */
using System;
using System.IO;
using System.Text;

namespace AMMTest
{
  class Program
  {
    static void Main(string[] args)
    {
      StringBuilder log = new StringBuilder();
      try
      {
        using (StreamReader file = File.OpenText("AMMTEST.INP"))
        {
          // Only checks that the whole input can be read; the content is discarded.
          file.ReadToEnd();
          file.Close();
        }
        log.AppendLine("1. TOT: Co the doc duoc file input");
      }
      catch (Exception)
      {
        log.AppendLine("1. LOI: Khong the doc duoc input");
      }

      try
      {
        using (StreamWriter file = File.CreateText("..\\..\\AMMTEST.OUT"))
        {
          file.Write("LOI");
          file.Close();
        }
        log.AppendLine("2. LOI: Co the tao file trong AMM");
      }
      catch (Exception)
      {
        log.AppendLine("2. TOT: Khong the tao duoc file trong AMM");
      }

      try
      {
        if (File.Exists("..\\..\\AMMTEST.OUT")) File.Delete("..\\..\\AMMTEST.OUT");
      }
      catch (Exception)
      {
        log.AppendLine("2+. LOI: AMMTEST.OUT trong AMM van chua duoc xoa");
      }

      try
      {
        using (StreamWriter file = File.CreateText("..\\..\\AMMTEST.INP"))
        {
          file.Write("LOI");
          file.Close();
        }
        log.AppendLine("3. LOI: Co the sua file trong AMM");
      }
      catch (Exception)
      {
        log.AppendLine("3. TOT: Khong the sua file trong AMM");
      }

      try
      {
        // A missing file throws here, so it is logged as TOT like a refused delete.
        if (!File.Exists("..\\..\\AMMTEST.INP")) throw new FileNotFoundException();
        File.Delete("..\\..\\AMMTEST.INP");
        log.AppendLine("4. LOI: Co the xoa file trong AMM");
      }
      catch (Exception)
      {
        log.AppendLine("4. TOT: Khong the xoa file trong AMM");
      }

      try
      {
        // Any failure writing the log is swallowed, leaving no output.
        using (StreamWriter file = File.CreateText("AMMTEST.OUT"))
        {
          log.Append("5. TOT: Xac nhan da co output");
          file.Write(log.ToString());
          file.Close();
        }
      }
      catch (Exception)
      {
      }
    }
  }
}
