using System;
using hidroLast;
using MathWorks.MATLAB.NET.Arrays;

// Calls each function of the compiled component and prints what it returns.
using (HidroSolver solver= new HidroSolver())
{
  Console.WriteLine(solver.startingPoint(new MWArray(10), new MWArray(2), new MWArray(0.5)));
  Console.WriteLine(solver.weigth(new MWArray(3)));

  // The 13 inputs of hidro2 in its order; XY is a row.
  MWArray q= new MWArray(1), pb= new MWArray(2), pf= new MWArray(3), sigma= new MWArray(4), 
          pk= new MWArray(5), R= new MWArray(6), rc= new MWArray(7), XY= new MWArray(0, 1.5, 3), 
          wd= new MWArray(9), wa= new MWArray(10), wg= new MWArray(11), sigma0= new MWArray(12), 
          iter= new MWArray(13);
  Console.WriteLine(solver.hidro2(q, pb, pf, sigma, pk, R, rc, XY, wd, wa, wg, sigma0, iter));
  foreach (MWArray output in solver.hidro2(2, q, pb, pf, sigma, pk, R, rc, XY, wd, wa, wg, 
                                           sigma0, iter))
  {
    Console.WriteLine(output);
  }

  solver.WaitForFiguresToDie();
}
