/// <summary>
/// Bit patterns Connect tests on the enabled tables, and the resulting view versions.
/// </summary>
public enum ColorTableBitflag : byte
{
  V1ColorTables = 0x30,
  V2ColorTables = 0x33,
}

public enum ViewVersion : int
{
  V1View = 1,
  V2View = 2,
};
