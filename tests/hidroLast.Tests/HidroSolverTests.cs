/*
 * Tests HidroSolver against a runtime whose evaluation answers with the text "name(inputs) output
 * k", so each assertion reads argument order and output count straight from strings. Most tests
 * build a solver in a using block and compare printed outputs. The last two load fresh assembly
 * copies into an IsolatedContext to provoke a failed initialization without touching the shared
 * runtime, then construct twice and expect the same exception object, showing the failure is kept
 * rather than retried.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;
using Xunit;

namespace hidroLast.Tests
{
  public class HidroSolverTests
  {
    /// <summary>
    /// One value prints as a scalar and several as a bracketed row, so N(8, 8.5) prints "[8 8.5]".
    /// </summary>
    private static MWArray N(params double[] values)
    {
      return new MWArray(values);
    }

    [Fact]
    public void Hidro2PassesEachInputInItsPosition()
    {
      using (HidroSolver solver= new HidroSolver())
      {
        MWArray result= solver.hidro2(N(1), N(2), N(3), N(4), N(5), N(6), N(7), N(8, 8.5), N(9), 
                                      N(10), N(11), N(12), N(13));
        // The expected text lists all thirteen inputs in call order, so swapping any two positions
        // changes the string.
        Assert.Equal("hidro2(1, 2, 3, 4, 5, 6, 7, [8 8.5], 9, 10, 11, 12, 13) output 1", 
                     result.ToString());
      }
    }

    [Fact]
    public void Hidro2ReturnsAsManyOutputsAsAskedFor()
    {
      using (HidroSolver solver= new HidroSolver())
      {
        // The leading integer is the number of outputs, and only two inputs are given, so this
        // overload does not need all thirteen.
        MWArray[] outputs= solver.hidro2(3, N(1), N(2));
        Assert.Equal(new[] { "hidro2(1, 2) output 1", "hidro2(1, 2) output 2", 
                             "hidro2(1, 2) output 3" }, 
                     Array.ConvertAll(outputs, o => o.ToString()));

        MWArray[] argsOut= null;
        // The ref overload replaces the null array with one of length 2; the text input prints as
        // it is.
        solver.hidro2(2, ref argsOut, new[] { N(4), N(5), new MWArray("x") });
        Assert.Equal(new[] { "hidro2(4, 5, x) output 1", "hidro2(4, 5, x) output 2" }, 
                     Array.ConvertAll(argsOut, o => o.ToString()));
      }
    }

    [Fact]
    public void StartingPointPassesItsOwnPositions()
    {
      using (HidroSolver solver= new HidroSolver())
      {
        Assert.Equal("startingPoint(1, 2, 3, 4, 5) output 1", 
                     solver.startingPoint(N(1), N(2), N(3), N(4), N(5)).ToString());
      }
    }

    [Fact]
    public void WeigthTakesOneInputOrNone()
    {
      using (HidroSolver solver= new HidroSolver())
      {
        Assert.Equal("weigth(2.5) output 1", solver.weigth(N(2.5)).ToString());
        // With no inputs, the call text has empty parentheses.
        Assert.Equal("weigth() output 1", solver.weigth().ToString());
      }
    }

    [Fact]
    public void WaitForFiguresToDieReturnsAndDisposeMayRunTwice()
    {
      HidroSolver solver= new HidroSolver();
      solver.WaitForFiguresToDie();
      solver.Dispose();
      // The second Dispose must not throw; the test passes just by finishing.
      solver.Dispose();
    }

    [Fact]
    public void ConstructionFailsEveryTimeWithoutApplicationRuntime()
    {
      IsolatedContext context= new IsolatedContext();
      // Only the isolated copy of MWMCR gets the false flag, so tests in the default context keep
      // true.
      context.LoadFromAssemblyName(new AssemblyName("MWArray")).GetType(typeof(MWMCR).FullName)
        .GetProperty(nameof(MWMCR.MCRAppInitialized)).SetValue(null, false);
      Type solverType= context.LoadFromAssemblyPath(typeof(HidroSolver).Assembly.Location)
        .GetType(typeof(HidroSolver).FullName);

      Exception first= Construct(solverType);
      Assert.IsType<ApplicationException>(first);
      Assert.Equal("MWArray assembly could not be initialized", first.Message);
      Assert.Same(first, Construct(solverType));
    }

    [Fact]
    public void ConstructionFailsEveryTimeWhenAssemblyHasNoFileLocation()
    {
      IsolatedContext context= new IsolatedContext();
      // Loading from bytes gives an assembly with no file location.
      Type solverType= context.LoadFromStream(new MemoryStream(File.ReadAllBytes(
        typeof(HidroSolver).Assembly.Location))).GetType(typeof(HidroSolver).FullName);

      Exception first= Construct(solverType);
      Assert.IsType<Exception>(first);
      Assert.Equal("MWArray assembly failed to be initialized", first.Message);
      Assert.IsType<ArgumentOutOfRangeException>(first.InnerException);
      Assert.Same(first, Construct(solverType));
    }

    /// <summary>
    /// Returns what the constructor of the given HidroSolver type throws.
    /// </summary>
    private static Exception Construct(Type solverType)
    {
      // Activator wraps whatever the constructor throws in TargetInvocationException, so the inner
      // exception is the one under test.
      return Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(solverType))
        .InnerException;
    }

    /// <summary>
    /// Loads hidroLast and its own copy of MWArray afresh, so HidroSolver's static constructor runs
    /// again against a runtime whose state no other test shares.
    /// </summary>
    private class IsolatedContext : AssemblyLoadContext
    {
      protected override Assembly Load(AssemblyName name)
      {
        // Returning null hands every other name to the default context, so MWArray is the only
        // dependency given a private copy.
        return name.Name == "MWArray" ? LoadFromAssemblyPath(typeof(MWArray).Assembly.Location) 
                                      : null;
      }
    }
  }
}
