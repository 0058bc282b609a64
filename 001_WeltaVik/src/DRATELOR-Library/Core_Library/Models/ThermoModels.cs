/*
 * Models for a thermoforming line's PLC data, nested inside one container class: live process
 * values, recipe parameters, module timing blocks, channel setpoints, production records and cycle
 * state. Each model overrides Equals to compare its properties one by one and returns false at the
 * first difference. The models share no state. ProdInfoModel alone turns itself into raw bytes,
 * using S7.Net encoders at fixed offsets.
 */
using S7.Net.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WeltaVik.Models
{
    public class ThermoModels
    {
        public class LiveProdDataModel
        {
            public double TimeAdv { get; set; } = 0;
            public double Power { get; set; } = 0;
            public double Vacuum { get; set; } = 0;
            public double Air { get; set; } = 0;

            /// <summary>
            /// A null argument or an argument of another type fails the pattern match, so the
            /// result is false. Otherwise TimeAdv, Power, Vacuum and Air are compared in that
            /// order. The doubles are compared with != and no tolerance, so a NaN in any field
            /// makes two instances unequal even when every value was copied across.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is LiveProdDataModel providerModel))
                {
                    return false;
                }
                else if (TimeAdv != providerModel.TimeAdv)
                {
                    return false;
                }
                else if (Power != providerModel.Power)
                {
                    return false;
                }
                else if (Vacuum != providerModel.Vacuum)
                {
                    return false;
                }
                else if (Air != providerModel.Air)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        /// <summary>
        /// Holds a recipe parameter with separate HMI and PLC setpoints, limits, a unit code, flags
        /// and the actual value. ScaleFactor is the only property that starts at 1 instead of 0 or
        /// false.
        /// </summary>
        public class RecipeParam
        {
            public short Id { get; set; } = 0;
            public double SetpointHMI { get; set; } = 0;
            public double SetpointPLC { get; set; } = 0;
            public double ValMax { get; set; } = 0;
            public double ValMin { get; set; } = 0;
            public ushort UnitMeasure { get; set; } = 0;
            public bool Visible { get; set; } = false;
            public bool Enabled { get; set; } = false;
            public bool HasError { get; set; } = false;
            public double ValueAct { get; set; } = 0;
            public int ScaleFactor { get; set; } = 1;

            /// <summary>
            /// All eleven properties are compared exactly. For example, a SetpointHMI of 12.5
            /// against 12.50000001 already returns false.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is RecipeParam recipeParam))
                {
                    return false;
                }
                else if (Id != recipeParam.Id)
                {
                    return false;
                }
                else if (SetpointHMI != recipeParam.SetpointHMI)
                {
                    return false;
                }
                else if (SetpointPLC != recipeParam.SetpointPLC)
                {
                    return false;
                }
                else if (ValMax != recipeParam.ValMax)
                {
                    return false;
                }
                else if (ValMin != recipeParam.ValMin)
                {
                    return false;
                }
                else if (UnitMeasure != recipeParam.UnitMeasure)
                {
                    return false;
                }
                else if (Visible != recipeParam.Visible)
                {
                    return false;
                }
                else if (Enabled != recipeParam.Enabled)
                {
                    return false;
                }
                else if (HasError != recipeParam.HasError)
                {
                    return false;
                }
                else if (ValueAct != recipeParam.ValueAct)
                {
                    return false;
                }
                else if (ScaleFactor != recipeParam.ScaleFactor)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        /// <summary>
        /// Holds the timing counters and state flags of one module. PrecedingId starts as an empty
        /// list of short ids, not null.
        /// </summary>
        public class ModuleBlock
        {
            public short Id { get; set; } = 0;
            public int ActualDelay { get; set; } = 0;
            public int ActualDuration { get; set; } = 0;
            public int EstimatedDelay { get; set; } = 0;
            public int EstimatedDuration { get; set; } = 0;
            public List<short> PrecedingId { get; set; } = new List<short>();
            public bool Visible { get; set; } = false;
            public bool Running { get; set; } = false;
            public bool HasError { get; set; } = false;
            public bool Terminated { get; set; } = false;

            /// <summary>
            /// The PrecedingId test passes when both sides are the same list or both are null, and
            /// fails when only one is null. Otherwise the elements must match in the same order:
            /// [1, 2] equals a separate [1, 2] but not [2, 1]. Two fresh instances compare equal
            /// because their empty lists hold equal sequences.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is ModuleBlock moduleBlock))
                {
                    return false;
                }
                else if (Id != moduleBlock.Id)
                {
                    return false;
                }
                else if (ActualDelay != moduleBlock.ActualDelay)
                {
                    return false;
                }
                else if (ActualDuration != moduleBlock.ActualDuration)
                {
                    return false;
                }
                else if (EstimatedDelay != moduleBlock.EstimatedDelay)
                {
                    return false;
                }
                else if (EstimatedDuration != moduleBlock.EstimatedDuration)
                {
                    return false;
                }
                else if (!ReferenceEquals(PrecedingId, moduleBlock.PrecedingId) && (PrecedingId == null || moduleBlock.PrecedingId == null || !PrecedingId.SequenceEqual(moduleBlock.PrecedingId)))
                {
                    return false;
                }
                else if (Visible != moduleBlock.Visible)
                {
                    return false;
                }
                else if (Running != moduleBlock.Running)
                {
                    return false;
                }
                else if (HasError != moduleBlock.HasError)
                {
                    return false;
                }
                else if (Terminated != moduleBlock.Terminated)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        /// <summary>
        /// Holds one channel's ids, three byte setpoints from different sources, a status byte, the
        /// actual current and percentage, and a maximum power.
        /// </summary>
        public class WarmerChannel
        {
            public int IdChannel { get; set; } = 0;
            public byte IdRefl { get; set; } = 0;
            public byte SetpointHMI { get; set; } = 0;
            public byte SetpointThermoCam { get; set; } = 0;
            public byte SetpointPLC { get; set; } = 0;
            public byte ChStatus { get; set; } = 0;
            public double CurrAct { get; set; } = 0;
            public byte PercAct { get; set; } = 0;
            public int MaxPower { get; set; } = 0;

            /// <summary>
            /// Compares IdChannel, the three setpoints, ChStatus, CurrAct and PercAct. IdRefl and
            /// MaxPower are not checked, so two channels that differ only in those compare equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is WarmerChannel warmer))
                {
                    return false;
                }
                else if (IdChannel != warmer.IdChannel)
                {
                    return false;
                }
                else if (SetpointHMI != warmer.SetpointHMI)
                {
                    return false;
                }
                else if (SetpointThermoCam != warmer.SetpointThermoCam)
                {
                    return false;
                }
                else if (SetpointPLC != warmer.SetpointPLC)
                {
                    return false;
                }
                else if (ChStatus != warmer.ChStatus)
                {
                    return false;
                }
                else if (CurrAct != warmer.CurrAct)
                {
                    return false;
                }
                else if (PercAct != warmer.PercAct)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        /// <summary>
        /// DtEvent has no initializer, so it starts as DateTime.MinValue. Every other property
        /// starts at 0.
        /// </summary>
        public class ProdInfoModel
        {
            public DateTime DtEvent { get; set; }
            public short NumTarget { get; set; } = 0;
            public short NumDone { get; set; } = 0;
            public int TimeWarm { get; set; } = 0;
            public int TimeVent { get; set; } = 0;
            public int TimeVacuum { get; set; } = 0;
            public int TimeCycleGross { get; set; } = 0;
            public int TimeCycleNet { get; set; } = 0;
            public double MaterialTempEndWarm { get; set; } = 0;
            public double MaterialTempEndVent { get; set; } = 0;
            public double MoldTemp { get; set; } = 0;
            public double VacuumReadVal { get; set; } = 0;
            public double MouldEnergyOUT { get; set; } = 0;
            public double MouldEnergyIN { get; set; } = 0;

            /// <summary>
            /// Compares all fourteen properties, including DtEvent by DateTime equality on ticks.
            /// Two records stamped at different instants are unequal even if every process value
            /// matches.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is ProdInfoModel prodInfo))
                {
                    return false;
                }
                else if (DtEvent != prodInfo.DtEvent)
                {
                    return false;
                }
                else if (NumTarget != prodInfo.NumTarget)
                {
                    return false;
                }
                else if (NumDone != prodInfo.NumDone)
                {
                    return false;
                }
                else if (TimeWarm != prodInfo.TimeWarm)
                {
                    return false;
                }
                else if (TimeVent != prodInfo.TimeVent)
                {
                    return false;
                }
                else if (TimeVacuum != prodInfo.TimeVacuum)
                {
                    return false;
                }
                else if (TimeCycleGross != prodInfo.TimeCycleGross)
                {
                    return false;
                }
                else if (TimeCycleNet != prodInfo.TimeCycleNet)
                {
                    return false;
                }
                else if (MaterialTempEndWarm != prodInfo.MaterialTempEndWarm)
                {
                    return false;
                }
                else if (MaterialTempEndVent != prodInfo.MaterialTempEndVent)
                {
                    return false;
                }
                else if (MoldTemp != prodInfo.MoldTemp)
                {
                    return false;
                }
                else if (VacuumReadVal != prodInfo.VacuumReadVal)
                {
                    return false;
                }
                else if (MouldEnergyOUT != prodInfo.MouldEnergyOUT)
                {
                    return false;
                }
                else if (MouldEnergyIN != prodInfo.MouldEnergyIN)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Packs the record into a fixed 50-byte block with S7.Net encoders: 2-byte Int for the
            /// two counts, 4-byte DInt for the five times and 4 bytes for each of the six doubles.
            /// DtEvent is not written. The offsets are hard-coded, so moving or adding a field
            /// changes the layout every reader of this block depends on.
            /// </summary>
            public byte[] convertToByte()
            {
                // Fifty bytes is exactly enough, since the last value starts at offset 46 and ends
                // at index 49.
                byte[] data = new byte[50];

                // S7.Net writes big-endian. For example, NumTarget 300 (0x012C) gives data[0] =
                // 0x01 and data[1] = 0x2C.
                Buffer.BlockCopy(Int.ToByteArray(NumTarget), 0, data, 0, 2);
                // NumDone fills bytes 2 and 3. Nothing writes bytes 4 and 5, so they stay 0 and
                // TimeWarm begins at offset 6.
                Buffer.BlockCopy(Int.ToByteArray(NumDone), 0, data, 2, 2);
                // TimeWarm 1000 becomes 00 00 03 E8 in bytes 6 to 9. Each following time moves the
                // offset on by 4, up to TimeCycleNet at 22 to 25.
                Buffer.BlockCopy(DInt.ToByteArray(TimeWarm), 0, data, 6, 4);
                Buffer.BlockCopy(DInt.ToByteArray(TimeVent), 0, data, 10, 4);
                Buffer.BlockCopy(DInt.ToByteArray(TimeVacuum), 0, data, 14, 4);
                Buffer.BlockCopy(DInt.ToByteArray(TimeCycleGross), 0, data, 18, 4);
                Buffer.BlockCopy(DInt.ToByteArray(TimeCycleNet), 0, data, 22, 4);
                // Only four bytes are copied per double, covering offsets 26 to 49 for the six
                // readings. Precision beyond a 32-bit value cannot be carried in this block.
                Buffer.BlockCopy(S7.Net.Types.Double.ToByteArray(MaterialTempEndWarm), 0, data, 26, 4);
                Buffer.BlockCopy(S7.Net.Types.Double.ToByteArray(MaterialTempEndVent), 0, data, 30, 4);
                Buffer.BlockCopy(S7.Net.Types.Double.ToByteArray(MoldTemp), 0, data, 34, 4);
                Buffer.BlockCopy(S7.Net.Types.Double.ToByteArray(VacuumReadVal), 0, data, 38, 4);
                Buffer.BlockCopy(S7.Net.Types.Double.ToByteArray(MouldEnergyOUT), 0, data, 42, 4);
                Buffer.BlockCopy(S7.Net.Types.Double.ToByteArray(MouldEnergyIN), 0, data, 46, 4);

                return data;
            }
        }
        /// <summary>
        /// Holds the cycle state as unsigned codes plus TimeAdv, which is a uint here but a double
        /// in LiveProdDataModel.
        /// </summary>
        public class ProdCycleModel
        {
            public ushort Status { get; set; } = 0;
            public ushort MessageId { get; set; } = 0;
            public ushort Mode { get; set; } = 0;
            public ushort Submode { get; set; } = 0;
            public uint TimeAdv { get; set; } = 0;
            
            /// <summary>
            /// All five properties are integers, so the comparison is exact and involves no
            /// floating-point edge cases.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (!(obj is ProdCycleModel prodCycle))
                {
                    return false;
                }
                else if (Status != prodCycle.Status)
                {
                    return false;
                }
                else if (MessageId != prodCycle.MessageId)
                {
                    return false;
                }
                else if (Mode != prodCycle.Mode)
                {
                    return false;

                } else if (Submode != prodCycle.Submode)
                {
                    return false;

                } else if (TimeAdv != prodCycle.TimeAdv)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            } 

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
        /// <summary>
        /// Serves only as a container for the mode enum and has no members of its own.
        /// </summary>
        public class Thermo3k
        {
            /// <summary>
            /// Working modes of the Thermo3k thermoforming machine, selected through NcThermo.PLC_WModeSel
            /// </summary>
            public enum Thermo3k_Mode
            {
                /// <summary>
                /// The values are implicit: AUTO is 0, MAN_LOAD is 1 and MAN_STANDARD is 2.
                /// Inserting or reordering members changes the number that any cast to or from this
                /// enum produces.
                /// </summary>
                AUTO,
                MAN_LOAD,
                MAN_STANDARD
            }
        }
    }
}
