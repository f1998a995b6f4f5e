/*
 * Runs each public method carrying NUnit's Test attribute on a fresh instance of a class,
 * returning one pass-or-fail record per method.
 */
using System.Collections.Generic;
using System.Reflection;
using NUnit.Framework;

namespace PelleVik.TestRunner
{
  public class TestResult
  {
    public enum Outcome { Passed, Failed }

    public string MethodName;
    /// <summary>
    /// Left unset on success; Passed is the enum's default, so untouched records count as passes.
    /// </summary>
    public Outcome Result;
    public string Message;
  }

  public static class Tester
  {
    public static List<TestResult> RunTestsInClass<T>() where T : new()
    {
      var results = new List<TestResult>();
      foreach (var method in typeof(T).GetMethods())
      {
        if (!method.IsDefined(typeof(TestAttribute)))
        {
          continue;
        }
        var result = new TestResult { MethodName = method.Name };
        try
        {
          // A new T for each call, so no state carries between tests.
          method.Invoke(new T(), null);
        }
        catch (TargetInvocationException e)
        {
          result.Result = TestResult.Outcome.Failed;
          result.Message = e.InnerException.Message;
        }
        results.Add(result);
      }
      return results;
    }
  }
}
