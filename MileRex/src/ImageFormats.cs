/*
 * Output formats passed by value to Convert and SavePicture; no member has the value 1.
 */
using System;
using System.Runtime.InteropServices;


namespace MileRex
{
  [Guid("EB2CE246-CEBD-4B0E-887E-A25E689ECC44")]
  public enum ImageFormats
  {
    BMP_Image = 0,
    JPG_Image = 2,
  }
}
