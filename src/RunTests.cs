/*
 * Hands the Tests fixture to Tester.RunTestsInClass, then prints each result's method name and
 * outcome, adding the message on a new line for failed results.
 */
using System;
using NUnit.Framework;

namespace PelleVik.TestRunner.Tests
{
  public class RunTests
  {
    public static void Main(string[] args)
    {
      var results = Tester.RunTestsInClass<Tests>();
      
      foreach (var result in results)
      {
        Console.WriteLine("Test {0}: {1} {2}", 
          result.MethodName, result.Result, 
          result.Result == TestResult.Outcome.Failed 
            ? "\r\n" + result.Message 
            : "");
      }
      
      // Waits for Enter so the printed results stay visible.
      Console.ReadLine();
    }
  }
  
  [TestFixture]
  public class Tests
  {
    [Test]
    public void RunPass()
    {
      Assert.IsTrue(true);
    }

    [Test]
    public void RunFail()
    {
      // Always fails, because IsFalse receives true.
      Assert.IsFalse(true);
    }
  }
}
