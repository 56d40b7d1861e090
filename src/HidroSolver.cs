using System;
using System.IO;
using System.Reflection;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;

namespace hidroLast
{
  /// <summary>
  /// The HidroSolver class provides access to the compiled MATLAB classes provided along with 
  ///  this class.
  /// </summary>
  /// <remarks>
  /// MATLAB Compiler SDK generated HidroSolver class.
  /// 
  /// This class contains static methods that call into the MATLAB Runtime using the
  /// MWMCR. These methods
  /// calling <see cref="MWMCR.EvaluateFunction"/> to call compiled MATLAB Code.
  /// </remarks>
  public class HidroSolver : IDisposable
  {
    #region Constructors

    /// <summary internal= "true">
    /// The static constructor instantiates and initializes the MATLAB Runtime instance.
    /// </summary>
    static HidroSolver()
    {
      // Checked once per application domain, because a static constructor runs at most once. If
      // the runtime becomes initialized later, this setup is not retried.
      if (MWMCR.MCRAppInitialized)
      {
        try
        {
          // The executing assembly is this wrapper, so the archive is looked for beside it and
          // among its own resources, not those of the calling application.
          Assembly assembly= Assembly.GetExecutingAssembly();

          string ctfFilePath= assembly.Location;

          // Finds the last directory separator of the platform so the file name can be cut off the
          // assembly path. If the path has none, LastIndexOf returns -1 and Remove throws
          // ArgumentOutOfRangeException, which the catch below records in ex_.
          int lastDelimiter= ctfFilePath.LastIndexOf(Path.DirectorySeparatorChar);

          // Removes everything from the delimiter to the end, the separator included. For
          // "/app/bin/hidroLast.dll" (22 characters) the last separator is at index 8, so 14
          // characters are removed and "/app/bin" remains.
          ctfFilePath= ctfFilePath.Remove(lastDelimiter, (ctfFilePath.Length - lastDelimiter));

          string ctfFileName = "hidroLast.ctf";

          Stream embeddedCtfStream = null;

          // If the assembly embeds no resources, the list is empty and the loop ends without a
          // match.
          String[] resourceStrings = assembly.GetManifestResourceNames();

          foreach (String resourceString in resourceStrings)
          {
            // Manifest resource names carry a namespace prefix, so the archive name is matched as
            // a substring rather than by equality. The first matching name wins. If none matches,
            // the stream stays null.
            if (resourceString.Contains(ctfFileName))
            {
              // The stream is handed to MWMCR below and is not closed here.
              embeddedCtfStream = assembly.GetManifestResourceStream(resourceString);
              break;
            }
          }
          // The assembly's directory and the embedded stream, which may be null, both go to the
          // runtime. mcr is assigned only if this constructor returns, and any exception leaves it
          // null.
          mcr = new MWMCR("",
                          ctfFilePath, embeddedCtfStream, true);
        }
        catch (Exception ex)
        {
          // This is the only failure path that sets ex_ while MCRAppInitialized was true. The
          // runtime's own exception is kept as InnerException.
          ex_ = new Exception("MWArray assembly failed to be initialized", ex);
        }
      }
      else
      {
        // Without application-level runtime initialization no MWMCR is created and mcr stays null.
        // Every later construction then throws this exception.
        ex_ = new ApplicationException("MWArray assembly could not be initialized");
      }
    }


    /// <summary>
    /// Constructs a new instance of the HidroSolver class.
    /// </summary>
    public HidroSolver()
    {
      // The static constructor never throws. It stores its failure in ex_, so the type still loads
      // and the error comes out here on every construction attempt instead of as a type
      // initialization failure.
      if(ex_ != null)
      {
        // The same exception object is thrown on every attempt, so its stack trace is overwritten
        // each time. When the failure came from the catch block, the original cause stays in
        // InnerException.
        throw ex_;
      }
    }


    #endregion Constructors

    #region Finalize

    /// <summary internal= "true">
    /// Class destructor called by the CLR garbage collector.
    /// </summary>
    ~HidroSolver()
    {
      // Runs only if Dispose was never called. It passes false because other managed objects may
      // already have been finalized.
      Dispose(false);
    }

    #endregion Finalize

    #region Dispose

    /// <summary>
    /// Frees the native resources associated with this object
    /// </summary>
    public void Dispose()
    {
      Dispose(true);

      // After an explicit disposal the finalizer has nothing left to do, so the object is taken
      // off the finalization queue.
      GC.SuppressFinalize(this);
    }

    /// <summary internal= "true">
    /// Internal dispose function
    /// </summary>
    /// <param name="disposing">Specifies whether the object is being disposed explicitly or finalized.</param>
    protected virtual void Dispose(bool disposing)
    {
      // The flag makes repeated calls harmless. The runtime in mcr is static and shared, so it is
      // not released here and stays usable by other instances.
      if (!disposed)
      {
        disposed= true;
      }
    }
    #endregion Dispose

    /// <summary>
    /// Provides a single output, 0-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 0-input, 1-output implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2()
    {
      // Every single-output overload returns only the first output, however many the compiled
      // function can produce. The name string must match the compiled function exactly as spelled
      // here, or the call fails only at run time, inside the runtime.
      return mcr.EvaluateFunction("hidro2", new MWArray[]{});
    }


    /// <summary>
    /// Provides a single output, 1-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 1-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q)
    {
      // Inputs are passed by position: q becomes the first MATLAB argument, pb the second, and so
      // on. Reordering parameters here silently changes which value each MATLAB input receives.
      // The compiled function sees only as many inputs as are passed.
      return mcr.EvaluateFunction("hidro2", q);
    }


    /// <summary>
    /// Provides a single output, 2-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 2-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb)
    {
      return mcr.EvaluateFunction("hidro2", q, pb);
    }


    /// <summary>
    /// Provides a single output, 3-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 3-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf);
    }


    /// <summary>
    /// Provides a single output, 4-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 4-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma);
    }


    /// <summary>
    /// Provides a single output, 5-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 5-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk);
    }


    /// <summary>
    /// Provides a single output, 6-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 6-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R);
    }


    /// <summary>
    /// Provides a single output, 7-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 7-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc);
    }


    /// <summary>
    /// Provides a single output, 8-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 8-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc, MWArray XY)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc, XY);
    }


    /// <summary>
    /// Provides a single output, 9-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 9-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc, MWArray XY, MWArray wd)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd);
    }


    /// <summary>
    /// Provides a single output, 10-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 10-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc, MWArray XY, MWArray wd, MWArray wa)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa);
    }


    /// <summary>
    /// Provides a single output, 11-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 11-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="wg">Input argument #11</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc, MWArray XY, MWArray wd, MWArray wa, MWArray wg)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa, wg);
    }


    /// <summary>
    /// Provides a single output, 12-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 12-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="wg">Input argument #11</param>
    /// <param name="sigma0">Input argument #12</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc, MWArray XY, MWArray wd, MWArray wa, MWArray wg, MWArray 
                          sigma0)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa, wg, sigma0);
    }


    /// <summary>
    /// Provides a single output, 13-input Hidro2MCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 13-input, 1-output feval implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="wg">Input argument #11</param>
    /// <param name="sigma0">Input argument #12</param>
    /// <param name="iter">Input argument #13</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray hidro2(MWArray q, MWArray pb, MWArray pf, MWArray sigma, MWArray pk, MWArray 
                          R, MWArray rc, MWArray XY, MWArray wd, MWArray wa, MWArray wg, MWArray 
                          sigma0, MWArray iter)
    {
      return mcr.EvaluateFunction("hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa, wg, sigma0, 
                                  iter);
    }


    /// <summary>
    /// Provides the standard 0-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut)
    {
      // numArgsOut decides how many outputs are requested, and the returned array has that length.
      return mcr.EvaluateFunction(numArgsOut, "hidro2", new MWArray[]{});
    }
    


    /// <summary>
    /// Provides the standard 1-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q)
    {
      // numArgsOut comes first, so these overloads never share a signature with the single-output
      // ones for the same input count.
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q);
    }
    


    /// <summary>
    /// Provides the standard 2-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb);
    }
    


    /// <summary>
    /// Provides the standard 3-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf);
    }
    


    /// <summary>
    /// Provides the standard 4-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma);
    }
    


    /// <summary>
    /// Provides the standard 5-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk);
    }
    


    /// <summary>
    /// Provides the standard 6-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R);
    }
    


    /// <summary>
    /// Provides the standard 7-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc);
    }
    


    /// <summary>
    /// Provides the standard 8-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc, MWArray XY)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc, XY);
    }
    


    /// <summary>
    /// Provides the standard 9-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc, MWArray XY, MWArray wd)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd);
    }
    


    /// <summary>
    /// Provides the standard 10-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc, MWArray XY, MWArray wd, MWArray 
                            wa)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa);
    }
    


    /// <summary>
    /// Provides the standard 11-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="wg">Input argument #11</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc, MWArray XY, MWArray wd, MWArray 
                            wa, MWArray wg)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa, 
                                  wg);
    }
    


    /// <summary>
    /// Provides the standard 12-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="wg">Input argument #11</param>
    /// <param name="sigma0">Input argument #12</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc, MWArray XY, MWArray wd, MWArray 
                            wa, MWArray wg, MWArray sigma0)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa, 
                                  wg, sigma0);
    }
    


    /// <summary>
    /// Provides the standard 13-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="q">Input argument #1</param>
    /// <param name="pb">Input argument #2</param>
    /// <param name="pf">Input argument #3</param>
    /// <param name="sigma">Input argument #4</param>
    /// <param name="pk">Input argument #5</param>
    /// <param name="R">Input argument #6</param>
    /// <param name="rc">Input argument #7</param>
    /// <param name="XY">Input argument #8</param>
    /// <param name="wd">Input argument #9</param>
    /// <param name="wa">Input argument #10</param>
    /// <param name="wg">Input argument #11</param>
    /// <param name="sigma0">Input argument #12</param>
    /// <param name="iter">Input argument #13</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] hidro2(int numArgsOut, MWArray q, MWArray pb, MWArray pf, MWArray sigma, 
                            MWArray pk, MWArray R, MWArray rc, MWArray XY, MWArray wd, MWArray 
                            wa, MWArray wg, MWArray sigma0, MWArray iter)
    {
      return mcr.EvaluateFunction(numArgsOut, "hidro2", q, pb, pf, sigma, pk, R, rc, XY, wd, wa, 
                                  wg, sigma0, iter);
    }
    


    /// <summary>
    /// Provides the standard Runtime function support.
    /// </summary>
    /// 
    /// <param name="argsOut">
    /// Array containing the output arguments.
    /// </param>
    /// <param name="argsIn"> Array containing the input arguments. </param>
    public void hidro2(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    { 
      // The runtime fills argsOut with numArgsOut results, and argsIn is passed in its given
      // order. This form puts no C# limit on the number of inputs, unlike the typed overloads,
      // which stop at thirteen.
      mcr.EvaluateFunction("hidro2", numArgsOut, ref argsOut, argsIn);
    }
    


    /// <summary>
    /// Provides a single output, 0-input startingPointMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 0-input, 1-output implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray startingPoint()
    {
      // Same call forms as hidro2. pk, R, rc and sigma0 take this function's own positions here,
      // not the ones they have in hidro2; pk, for example, is input #2 here and #5 there.
      return mcr.EvaluateFunction("startingPoint", new MWArray[]{});
    }


    /// <summary>
    /// Provides a single output, 1-input startingPointMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 1-input, 1-output eval implicit Runtime form with 
    /// a single output, where eval returns only the first output.
    /// </remarks>
    /// <param name="h_in1">Input argument #1</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray startingPoint(MWArray h_in1)
    {
      // h_in1 is always the first MATLAB input of this function.
      return mcr.EvaluateFunction("startingPoint", h_in1);
    }


    /// <summary>
    /// Provides a single output, 2-input startingPointMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 2-input, 1-output eval implicit Runtime form with 
    /// a single output, where eval returns only the first output.
    /// </remarks>
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray startingPoint(MWArray h_in1, MWArray pk)
    {
      return mcr.EvaluateFunction("startingPoint", h_in1, pk);
    }


    /// <summary>
    /// Provides a single output, 3-input startingPointMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 3-input, 1-output eval implicit Runtime form with 
    /// a single output, where eval returns only the first output.
    /// </remarks>
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="R">Input argument #3</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray startingPoint(MWArray h_in1, MWArray pk, MWArray R)
    {
      return mcr.EvaluateFunction("startingPoint", h_in1, pk, R);
    }


    /// <summary>
    /// Provides a single output, 4-input startingPointMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 4-input, 1-output eval implicit Runtime form with 
    /// a single output, where eval returns only the first output.
    /// </remarks>
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="R">Input argument #3</param>
    /// <param name="rc">Input argument #4</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray startingPoint(MWArray h_in1, MWArray pk, MWArray R, MWArray rc)
    {
      return mcr.EvaluateFunction("startingPoint", h_in1, pk, R, rc);
    }


    /// <summary>
    /// Provides a single output, 5-input startingPointMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 5-input, 1-output eval implicit Runtime form with 
    /// a single output, where eval returns only the first output.
    /// </remarks>
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="R">Input argument #3</param>
    /// <param name="rc">Input argument #4</param>
    /// <param name="sigma0">Input argument #5</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray startingPoint(MWArray h_in1, MWArray pk, MWArray R, MWArray rc, MWArray sigma0)
    {
      return mcr.EvaluateFunction("startingPoint", h_in1, pk, R, rc, sigma0);
    }


    /// <summary>
    /// Provides the standard 0-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] startingPoint(int numArgsOut)
    {
      return mcr.EvaluateFunction(numArgsOut, "startingPoint", new MWArray[]{});
    }
    


    /// <summary>
    /// Provides the standard 1-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] startingPoint(int numArgsOut, MWArray h_in1)
    {
      return mcr.EvaluateFunction(numArgsOut, "startingPoint", h_in1);
    }
    


    /// <summary>
    /// Provides the standard 2-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] startingPoint(int numArgsOut, MWArray h_in1, MWArray pk)
    {
      return mcr.EvaluateFunction(numArgsOut, "startingPoint", h_in1, pk);
    }
    


    /// <summary>
    /// Provides the standard 3-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="R">Input argument #3</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] startingPoint(int numArgsOut, MWArray h_in1, MWArray pk, MWArray R)
    {
      return mcr.EvaluateFunction(numArgsOut, "startingPoint", h_in1, pk, R);
    }
    


    /// <summary>
    /// Provides the standard 4-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="R">Input argument #3</param>
    /// <param name="rc">Input argument #4</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] startingPoint(int numArgsOut, MWArray h_in1, MWArray pk, MWArray R, MWArray 
                                   rc)
    {
      return mcr.EvaluateFunction(numArgsOut, "startingPoint", h_in1, pk, R, rc);
    }
    


    /// <summary>
    /// Provides the standard 5-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="h_in1">Input argument #1</param>
    /// <param name="pk">Input argument #2</param>
    /// <param name="R">Input argument #3</param>
    /// <param name="rc">Input argument #4</param>
    /// <param name="sigma0">Input argument #5</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] startingPoint(int numArgsOut, MWArray h_in1, MWArray pk, MWArray R, MWArray 
                                   rc, MWArray sigma0)
    {
      return mcr.EvaluateFunction(numArgsOut, "startingPoint", h_in1, pk, R, rc, sigma0);
    }
    


    /// <summary>
    /// Provides the standard Runtime function support.
    /// </summary>
    /// 
    /// <param name="argsOut">
    /// Array containing the output arguments.
    /// </param>
    /// <param name="argsIn"> Array containing the input arguments. </param>
    public void startingPoint(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    { 
      mcr.EvaluateFunction("startingPoint", numArgsOut, ref argsOut, argsIn);
    }
    


    /// <summary>
    /// Provides a single output, 0-input weigthMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 0-input, 1-output implicit Runtime form with 
    /// a single output, where feval returns only the first output.
    /// </remarks>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray weigth()
    {
      // Through the typed overloads this function takes at most one input. The array form below is
      // the only way to pass more.
      return mcr.EvaluateFunction("weigth", new MWArray[]{});
    }


    /// <summary>
    /// Provides a single output, 1-input weigthMCIN Runtime function support.
    /// </summary>
    /// 
    /// <remarks>
    /// Provides the standard 1-input, 1-output eval implicit Runtime form with 
    /// a single output, where eval returns only the first output.
    /// </remarks>
    /// <param name="h">Input argument #1</param>
    /// <returns>An MWArray containing the first output argument.</returns>
    public MWArray weigth(MWArray h)
    {
      return mcr.EvaluateFunction("weigth", h);
    }


    /// <summary>
    /// Provides the standard 0-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] weigth(int numArgsOut)
    {
      return mcr.EvaluateFunction(numArgsOut, "weigth", new MWArray[]{});
    }
    


    /// <summary>
    /// Provides the standard 1-input Runtime function support.
    /// </summary>
    /// 
    /// <param name="h">Input argument #1</param>
    /// <param name="numArgsOut">The number of output arguments to return.</param>
    /// <returns>An Array of length "numArgsOut" containing the output arguments.</returns>
    public MWArray[] weigth(int numArgsOut, MWArray h)
    {
      // The returned array has numArgsOut entries, however many of them the compiled function
      // actually sets.
      return mcr.EvaluateFunction(numArgsOut, "weigth", h);
    }
    


    /// <summary>
    /// Provides the standard Runtime function support.
    /// </summary>
    /// 
    /// <param name="argsOut">
    /// Array containing the output arguments.
    /// </param>
    /// <param name="argsIn"> Array containing the input arguments. </param>
    public void weigth(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
    { 
      mcr.EvaluateFunction("weigth", numArgsOut, ref argsOut, argsIn);
    }
    

    /// <summary>
    /// This method will cause a MATLAB figure window to behave like a modal dialog box.
    /// It method will not return until all the figure windows associated with this
    /// component have been closed.
    /// </summary>
    /// <remarks>
    /// An application should only call this method when required to keep the
    /// MATLAB figure window from disappearing during a calculation or other
    /// operation.
    /// </remarks>
    public void WaitForFiguresToDie()
    {
      // Holds the calling thread until every figure window opened by this component is closed. If
      // called from a UI thread, that thread does not respond in the meantime.
      mcr.WaitForFiguresToDie();
    }

    #region Private Data Members
    private static MWMCR mcr= null;

    /// <summary>
    /// Holds the reason the runtime is unavailable. It is set at most once, by the static
    /// constructor, and read by every instance constructor.
    /// </summary>
    private static Exception ex_= null;

    /// <summary>
    /// Per instance, unlike mcr. It records only that Dispose has already run for this object.
    /// </summary>
    private bool disposed= false;
    #endregion Private Data Members
  }
}
