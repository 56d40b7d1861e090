// Stand-in for the MATLAB Runtime's MWArray.dll, which cannot be had here: the runtime instance.
// The compiled functions of hidroLast.ctf are not part of the project, so an evaluation answers
// with the text of the call it received rather than with a result of the function.
using System.IO;
using MathWorks.MATLAB.NET.Arrays;

namespace MathWorks.MATLAB.NET.Utility
{
  /// <summary>
  /// The runtime instance that a compiled component's functions are evaluated in.
  /// </summary>
  public class MWMCR
  {
    /// <summary>
    /// Whether the runtime is initialized for the application. True unless a test sets it false.
    /// </summary>
    public static bool MCRAppInitialized { get; set; }= true;

    /// <summary>
    /// Creates the runtime instance for a component.
    /// </summary>
    /// <param name="componentId">The component's id.</param>
    /// <param name="componentPath">The folder the component's archive is looked for in.</param>
    /// <param name="embeddedCtfStream">The archive embedded in the component, or null.</param>
    /// <param name="isLibrary">Whether the component is a library.</param>
    public MWMCR(string componentId, string componentPath, Stream embeddedCtfStream, bool isLibrary)
    {
    }

    /// <summary>
    /// Evaluates a function. Output k of <paramref name="numArgsOut"/> is the text
    /// <c>functionName(in1, in2, ...) output k</c>.
    /// </summary>
    /// <param name="numArgsOut">The number of outputs asked for.</param>
    /// <param name="functionName">The function's name.</param>
    /// <param name="argsIn">The inputs, in position.</param>
    /// <returns>An array of length <paramref name="numArgsOut"/>.</returns>
    public MWArray[] EvaluateFunction(int numArgsOut, string functionName, params MWArray[] argsIn)
    {
      string call= functionName + "(" + string.Join<MWArray>(", ", argsIn) + ")";
      MWArray[] argsOut= new MWArray[numArgsOut];
      for (int k= 0; k < numArgsOut; k++)
      {
        argsOut[k]= new MWArray(call + " output " + (k + 1));
      }
      return argsOut;
    }

    /// <summary>
    /// Evaluates a function and returns its first output.
    /// </summary>
    /// <param name="functionName">The function's name.</param>
    /// <param name="argsIn">The inputs, in position.</param>
    /// <returns>The first output.</returns>
    public MWArray EvaluateFunction(string functionName, params MWArray[] argsIn)
    {
      return EvaluateFunction(1, functionName, argsIn)[0];
    }

    /// <summary>
    /// Evaluates a function and sets <paramref name="argsOut"/> to its outputs.
    /// </summary>
    /// <param name="functionName">The function's name.</param>
    /// <param name="numArgsOut">The number of outputs asked for.</param>
    /// <param name="argsOut">Set to the outputs.</param>
    /// <param name="argsIn">The inputs, in position.</param>
    public void EvaluateFunction(string functionName, int numArgsOut, ref MWArray[] argsOut, 
                                 MWArray[] argsIn)
    {
      argsOut= EvaluateFunction(numArgsOut, functionName, argsIn);
    }

    /// <summary>
    /// Waits until the component's figure windows are closed. The stand-in opens none, so it
    /// returns at once.
    /// </summary>
    public void WaitForFiguresToDie()
    {
    }
  }
}
