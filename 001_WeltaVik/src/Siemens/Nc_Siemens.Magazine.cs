/*
 * Loads and unloads tools in NC magazines, sends tool data to a Balluf tablet through PLC memory,
 * and reads or updates magazine positions and mounted tools. Loading first checks the request
 * against the cached MagazineConfig, MagazinePositionsData, MagazineMountedTools and ToolTableData
 * lists. Only after all checks pass does it start the _N_TMMVTL program on the NC through PiSvc,
 * and only then does it update the in-memory lists. The TDI methods share one pattern. They write
 * words to the BALLUF_ACTION_DATA area, optionally write an action byte through WBallufAction, and
 * then raise BALLUF_ACTION_STROBE through PLC_WStrobe.
 */
using WeltaVik.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Collections;
using Siemens.Sinumerik.Operate.Services;

namespace WeltaVik.Siemens
{
    public partial class Nc_Siemens : Nc
    {
        /// <summary>
        /// Checks are ordered from cheapest to costliest and each returns at the first failure. The
        /// order is: magazine idle, magazine configured with loading active, target position
        /// present and not disabled or occupied, tool or shank present, no mounted entry at the
        /// target, matching position type, then clearance from disabled positions and mounted
        /// tools. The NC is contacted only after all of these pass, so a rejected request changes
        /// neither the machine nor the lists.
        /// </summary>
        public override TaldarenError TOOLS_WLoadToolInMagazine(int magazineId, NewToolInMagazineModel newMagazineTool, ref MountedToolModel newMountedTool)
        {
            /////////////////////////////////// CONDIZIONI PER LA RIUSCITA DELL'OPERAZIONE
            ////********* IL MAGAZZINO È PRONTO PER NUOVE OPERAZIONI
            if (MagazineAction.Action != DataStructures.MAGAZINE_ACTIONS.READY)
                return DataStructures.MAGAZINE_BUSY_ERROR;

            //********* L'ID DEL MAGAZZINO ID È DEFINITO NEL PLC
            SiemensMagazineConfigModel magazine = MagazineConfig.Where(x => x.Id == magazineId).FirstOrDefault();
            // A magazine id missing from MagazineConfig and a magazine with LoadingIsActive false
            // both return the same INCORRECT_PARAMETERS_ERROR.
            if (magazine == null || !magazine.LoadingIsActive)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            //********* L'ID DELLA POSIZIONE ESISTE E NON È DISABILITATA
            PositionModel magazinePosition = MagazinePositionsData.Where(x => x.PositionId == newMagazineTool.PositionId && x.MagazineId == magazineId).FirstOrDefault();
            // The lookup matches on both PositionId and MagazineId, because position ids repeat
            // across magazines.
            if (magazinePosition == null || magazinePosition.Disabled)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            //********* SE IL PARAMETRO OCCUPIED È TRUE, LA POSIZIONE VA LIBERATA PRIMA.
            if (magazinePosition.Occupied)
                return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;

            //********* L'UTENSILE ESISTE IN TOOL TABLE OPPURE È UNO SHANK
            object tool = GetToolOrMultitool(newMagazineTool.ToolId);
            // GetToolOrMultitool returns either a SiemensToolModel or a ShankModel, and the casts
            // below rely on it being one of those two.
            if (tool == null)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            //********* NON CI SONO UTENSILI GIÀ CARICATI IN POSIZIONI OCCUPATE (DISABLED)
            MountedToolModel alreadyMountedTool = MagazineMountedTools.Where(x => x.MagazineId == magazineId && x.PositionId == newMagazineTool.PositionId).FirstOrDefault();
            // This second occupancy test uses the mounted-tools list rather than the Occupied flag
            // checked above, so a position is rejected if either source reports it in use.
            if (alreadyMountedTool != null)
                return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;


            //********* IL TIPO DELL'UTENSILE DEVE COINCIDERE CON IL TIPO DELLA POSIZIONE IN TABELLA
            int newToolMagazinePositionType = tool is SiemensToolModel ? (tool as SiemensToolModel).MagazinePositionType : (tool as ShankModel).MagazinePositionType;
            int newToolRightSize = tool is SiemensToolModel ? (tool as SiemensToolModel).RightSize : (tool as ShankModel).RightSize;
            int newToolLeftSize = tool is SiemensToolModel ? (tool as SiemensToolModel).LeftSize : (tool as ShankModel).LeftSize;
            // For example, a tool whose MagazinePositionType is 2 cannot go into a position whose
            // Type is 1, even if that slot is free.
            if (newToolMagazinePositionType != magazinePosition.Type)
                return DataStructures.TOOL_AND_POSITION_NOT_MATCHING_ERROR;

            //********* VERIFICA SE CI SONO POSIZIONI DISABLED LIBERE SULLE QUALI RAPPRESENTARE IL NUOVO UTENSILE CARICATO
            //IL CONTROLLO È DIFFERENTE PER DISCO E BOX
            if (magazine.Type != DataStructures.SIEMENS_MAGAZINE_TYPE.BOX_MAGAZINE)
            {
                //IL CICLO DISABLED POSITIONS SERVE A CARICARE IL NUOVO UTENSILE ANCHE NELLE DISABLED POSITION IN CASO DI UTENSILI CON DIAMETRO
                //NON STANDARD.
                foreach (PositionModel disabledPosition in MagazinePositionsData)
                {
                    // Only disabled positions of the same magazine can block the load; positions
                    // of other magazines are ignored.
                    if (disabledPosition.Disabled && disabledPosition.MagazineId == magazineId)
                    {
                        // On a non-box magazine the positions wrap around, so each disabled
                        // position is measured forward from the target (first, always at least the
                        // target) and backward from it (last, always at most the target). For
                        // example, with MaxPositions 24 and target 23, a disabled position 1 gives
                        // first 25 and last 1.
                        double quadrantedFirstDisabled = disabledPosition.PositionId < newMagazineTool.PositionId ? disabledPosition.PositionId + magazine.MaxPositions : disabledPosition.PositionId;
                        double quadrantedLastDisabled = disabledPosition.PositionId > newMagazineTool.PositionId ? disabledPosition.PositionId - magazine.MaxPositions : disabledPosition.PositionId;

                        ///**** LA POSIZIONE DI DISABLE NON SI TROVA SOTTO L'UTENSILE (QUADRANTED)
                        if (quadrantedFirstDisabled < newMagazineTool.PositionId + newToolRightSize / 2d)
                        {
                            return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
                        }
                        //**** LA POSIZIONE DI DISABLE NON SI TROVA DA 0 FINO A fine utensile + F.S. + DA META FINE FINO A FINALE
                        else if (quadrantedLastDisabled > newMagazineTool.PositionId - newToolLeftSize / 2d)
                        {
                            return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
                        }
                    }
                }
            }
            else//MAGAZZINO TIPO SCATOLA
            {
                // A box magazine has no wrap-around, so this collects disabled positions of the
                // magazine that lie right of the target up to and including target plus
                // RightSize/2, or left of it down to and including target minus LeftSize/2. For
                // example, with target 10, RightSize 4 and LeftSize 2, disabled positions 11, 12
                // and 9 block.
                List<PositionModel> disabledPositions = MagazinePositionsData.Where(x =>
                    x.MagazineId == magazineId && x.Disabled &&
                    (
                        (x.PositionId > newMagazineTool.PositionId && x.PositionId <= newMagazineTool.PositionId + newToolRightSize / 2d) ||
                        (x.PositionId < newMagazineTool.PositionId && x.PositionId >= newMagazineTool.PositionId - newToolLeftSize / 2d)
                    )).ToList();
                // Any one disabled position inside either range is enough to reject the load.
                if (disabledPositions.Count() > 0)
                    return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
            }
            ///**** LO SPAZIO AL DI SOTTO DEL NUOVO UTENSILE NON SIA OCCUPATO DAL DISCO DI UN UTENSILE GIÀ CARICATO.
            foreach(MountedToolModel mountedTool in MagazineMountedTools)
            {
                // The target position itself is skipped here because an entry there was already
                // rejected above; only tools in the same magazine are compared.
                if (mountedTool.PositionId != newMagazineTool.PositionId && mountedTool.MagazineId == magazineId)
                {
                    double quadrantedFirstMounted;
                    double quadrantedLastMounted;

                    // Mounted entries whose ToolId has no row in ToolTableData are skipped
                    // entirely, since their sizes cannot be read.
                    int tIndex = ToolTableData.FindIndex(x => x.Id == mountedTool.ToolId);
                    if (tIndex > -1)
                    {
                        // Both distances start from the mounted tool's own position and are only
                        // shifted by MaxPositions on a non-box magazine.
                        quadrantedFirstMounted = quadrantedLastMounted = mountedTool.PositionId;
                        if (magazine.Type != DataStructures.SIEMENS_MAGAZINE_TYPE.BOX_MAGAZINE)
                        {
                            // This unwraps the mounted position the same way as the disabled
                            // positions above, giving a forward copy at or after the target and a
                            // backward copy at or before it.
                            quadrantedFirstMounted = quadrantedFirstMounted < newMagazineTool.PositionId ? quadrantedFirstMounted + magazine.MaxPositions : quadrantedFirstMounted;
                            quadrantedLastMounted = quadrantedLastMounted > newMagazineTool.PositionId ? quadrantedLastMounted - magazine.MaxPositions : quadrantedLastMounted;

                            // The mounted tool's left edge, measured forward, must not fall below
                            // the new tool's right edge. For example, with target 10, new
                            // RightSize 2 and a mounted tool at 11 with LeftSize 2: 11 - 1 = 10 <
                            // 11 blocks, while a tool at 12 gives 11, which is not less than 11,
                            // so it fits.
                            if (quadrantedFirstMounted - ToolTableData[tIndex].LeftSize / 2d < newMagazineTool.PositionId + newToolRightSize / 2d)
                            {
                                return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
                            }
                            // The mounted tool's right edge, measured backward, must not pass the
                            // new tool's left edge. With MaxPositions 24 and target 10, a tool at
                            // 12 has a backward copy at -12, so only tools that really sit to the
                            // left can trigger this.
                            if (quadrantedLastMounted + ToolTableData[tIndex].RightSize / 2d > newMagazineTool.PositionId - newToolLeftSize / 2d)
                            {
                                return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
                            }
                        }
                        else
                        {
                            // In a box magazine only the side the mounted tool is on is checked:
                            // its left edge against the new tool's right edge when it lies to the
                            // right, and its right edge against the new tool's left edge when it
                            // lies to the left.
                            if (newMagazineTool.PositionId < mountedTool.PositionId)
                                if (mountedTool.PositionId - ToolTableData[tIndex].LeftSize / 2d < newMagazineTool.PositionId + newToolRightSize / 2d)
                                {
                                    return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
                                }
                            // The opposite side is checked the same way. For example, new tool at
                            // 10 with LeftSize 2 and a mounted tool at 8 with RightSize 4: 8 + 2 =
                            // 10 > 9 blocks.
                            if (newMagazineTool.PositionId > mountedTool.PositionId)
                                if (mountedTool.PositionId + ToolTableData[tIndex].RightSize / 2d > newMagazineTool.PositionId - newToolLeftSize / 2d)
                                {
                                    return DataStructures.MAGAZINE_POSITION_OCCUPIED_ERROR;
                                }
                        }

                    }
                }
            }

            ///////////////////////////// AZIONI FISICHE SU NC E PLC //////////////////////////

            //********* VERIFICA DELLA STABILITÀ DELLA CONNESSIONE

            TaldarenError checkConnection = CheckConnection();
            // The connection is checked only after all list-based checks, so a request with
            // invalid parameters fails without contacting the NC.
            if (checkConnection.IsError())
                return checkConnection;

            // Any exception from creating or starting the NC program is turned into a
            // TaldarenError by ManageException, and the in-memory lists are left untouched.
            try
            {
                ////**** TALDAREN MANDA AL NC LA PAROLA $TC_MPP5 E SCRIVE SOPRA IL MOVIMENTO DA EFFETTUARE PER CARICARE L'UTENSILE

                PiSvc objCallProg = new PiSvc
                    (
                    "/NC",                                          //CostanteRackAddress
                    "401",                                          //CostanteCpuSlotAddress
                     newMagazineTool.ToolId.ToString().PadLeft(5, '0'),                                //*stringa codice utensile 
                        magazine.LoadPosition.ToString().PadLeft(5, '0'),          //CostanteHoldingTimeSeconds
                        "09999",                                        //CostanteCarryIn
                        newMagazineTool.PositionId.ToString().PadLeft(5, '0'),         //*numero posizione di destinazione
                        magazineId.ToString().PadLeft(5, '0'),                       //*numero magazzino di destinazione
                    "_N_TMMVTL"                                     //Callingprg
                    );

                // Start is the only step that acts on the machine; the lines that follow run only
                // if it returned without throwing.
                objCallProg.Start();
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            // MoveToolInMagazineList updates the local tool placement so that later checks in this
            // class see the new tool at its position.
            MoveToolInMagazineList(newMagazineTool.ToolId, magazineId, newMagazineTool.PositionId);

            // The caller receives the new entry through the ref parameter. ChildTool is set only
            // when the tool is a SiemensToolModel, so for a shank both ChildTool and ChildShank
            // are null here.
            newMountedTool = new MountedToolModel()
            {
                MagazineId = magazineId,
                PositionId = newMagazineTool.PositionId,
                ToolId = newMagazineTool.ToolId,
                ChildTool = tool as SiemensToolModel,
                ChildShank = null
            };

            // NO_ERROR here means the NC program was started, not that the physical load has
            // finished.
            return DataStructures.NO_ERROR;

        }

        /// <summary>
        /// Only the magazine's busy state and its configuration are validated; the position is
        /// passed to the NC without checking it against MagazinePositionsData.
        /// </summary>
        public override TaldarenError TOOLS_WUnloadToolFromMagazine(int magazineId, int positionId)
        {
            //////////////////////// CONDIZIONI PER LA RIUSCITA DELL'OPERAZIONE
            if (MagazineAction.Action != DataStructures.MAGAZINE_ACTIONS.READY)
                return DataStructures.MAGAZINE_BUSY_ERROR;

            SiemensMagazineConfigModel magazine = MagazineConfig.Where(x => x.Id == magazineId).FirstOrDefault();
            // As in loading, an unknown magazine and a magazine with loading disabled give the
            // same INCORRECT_PARAMETERS_ERROR.
            if (magazine == null || !magazine.LoadingIsActive)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            ///////////////////////////////// AZIONI FISICHE SU NC E PLC ////////////////////////////////

            TaldarenError checkConnection = CheckConnection();
            // A failed connection check returns before anything is sent and before the mounted
            // list is changed.
            if (checkConnection.IsError())
                return checkConnection;

            try
            {
                // The same _N_TMMVTL program is called with the fixed tool string "-0001". Here
                // the position and magazine come before the load position, which is the reverse of
                // the load call, so fields must not be copied between the two calls.
                PiSvc objCallProg = new PiSvc
                    (
                    "/NC",                                          //CostanteRackAddress
                    "401",                                          //CostanteCpuSlotAddress
                    "-0001",           //*stringa codice utensile 
                       positionId.ToString().PadLeft(5, '0'),          //*numero posizione di destinazione
                       magazineId.ToString().PadLeft(5, '0'),//*numero magazzino di destinazione
                       magazine.LoadPosition.ToString().PadLeft(5, '0'), //$TC_MPP5
                       "09999",                                        //CostanteCarryIn
                    "_N_TMMVTL"                                     //Callingprg
                    );

                // As with loading, Start throwing is the only failure detected here.
                objCallProg.Start();

            }
            catch (Exception ex)
            {
                // On exception the mounted entry stays in MagazineMountedTools, so the local state
                // still shows the tool as present.
                return ManageException(ex);
            }

            //*********NON SERVE IL SEGNALE DA PARTE DELL'OPERATORE, LA FASE CARICAMENTO È APERTA E SIGNIFICA CH'È ANDATO TUTTO BENE
            int modelToDeleteIndex = MagazineMountedTools.FindIndex(x => x.MagazineId == magazineId && x.PositionId == positionId);
            // A position with no mounted entry is not an error; the method still returns NO_ERROR
            // after the NC program was started.
            if (modelToDeleteIndex >= 0)
                MagazineMountedTools.Remove(MagazineMountedTools[modelToDeleteIndex]);
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Returns NO_ERROR for any arguments without reading or writing anything.
        /// </summary>
        public override TaldarenError TOOLS_WLoadToolIntoShank(int shankId, int positionId, int toolId)
        {
            return DataStructures.NO_ERROR;
        }


        /// <summary>
        /// Returns NO_ERROR for any arguments without reading or writing anything.
        /// </summary>
        public override TaldarenError TOOLS_WUnloadToolFromShank(int shankId, int positionId)
        {
            return DataStructures.NO_ERROR;
        }

        #region TDI FUNCTIONS

        /// <summary>
        /// FUNZIONE INVIA DATI TDI NEL BUFFER E ACCENDE IL FRONTE DI ATTIVAZIONE
        /// </summary>
        public override TaldarenError TOOLS_WStartTDILoading(ushort magazineId, ushort positionId)
        {
            // The first word combines 256 with the position id; for example, position 3 gives 259.
            // The magazine id is the second word, and the cast to ushort wraps any sum above
            // 65535.
            List<ushort> uA_SHRWrite_Data = new List<ushort>() { (ushort)(256 + positionId), (ushort)magazineId };
            // The words are written to BALLUF_ACTION_DATA before the strobe, so the PLC sees
            // complete data when the strobe is raised; if the write fails, no strobe is sent.
            TaldarenError error1 = MEM_RWWordList(true, 1, MEMORY_ADDRESS.BALLUF_ACTION_DATA.MemType,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.Address,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.SubAddress, 2, ref uA_SHRWrite_Data);

            if (error1.IsError())
                return error1;

            // Loading raises the strobe directly without writing an action byte, unlike the calls
            // that go through WBallufAction.
            return PLC_WStrobe(MEMORY_ADDRESS.BALLUF_ACTION_ACK, MEMORY_ADDRESS.BALLUF_ACTION_STROBE, 1);
        }

        /// <summary>
        /// Unloading adds the tool id as a third word and uses 512 instead of 256 in the first
        /// word; for example, position 3 gives 515.
        /// </summary>
        public override TaldarenError TOOLS_WStartTDIUnloading(ushort magazineId, ushort positionId, ushort toolId)
        {
            MountedToolModel mountedTool = MagazineMountedTools.Where(x => x.ToolId == toolId).FirstOrDefault();
            // The first mounted entry with this tool id must sit at the given position, otherwise
            // nothing is written. Only tool id and position are compared.
            if (mountedTool == null || (mountedTool.ToolId != toolId || mountedTool.PositionId != positionId))
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            List<ushort> uA_SHRWrite_Data = new List<ushort>() { (ushort)(512 + positionId), (ushort)magazineId, (ushort)toolId };
            TaldarenError error1 = MEM_RWWordList(true, 1, MEMORY_ADDRESS.BALLUF_ACTION_DATA.MemType,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.Address,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.SubAddress, 2, ref uA_SHRWrite_Data);

            if (error1.IsError())
                return error1;

            // This uses the same ack/strobe pair as loading, so the PLC tells the two requests
            // apart only by the words written before it.
            return PLC_WStrobe(MEMORY_ADDRESS.BALLUF_ACTION_ACK, MEMORY_ADDRESS.BALLUF_ACTION_STROBE, 1);
        }

        /// <summary>
        /// Fills the BALLUF_EMPTY_TABLE data block with one tool's general data, the first edge's
        /// parameters and its life values in a single DataSvc write, then signals NEW_DATA through
        /// WBallufAction. If the write throws, no action is signalled.
        /// </summary>
        public override TaldarenError TOOLS_WEmptyBallufTablet(SiemensToolModel tool)
        {
            TaldarenError connection = CheckConnection();
            if (connection.IsError())
                return connection;


            // The eight flags become bits 0 to 7 in this order, IsActive first.
            BitArray ba = new BitArray(new bool[]
            {
                tool.IsActive,
                tool.IsEnabled,
                tool.IsInhibited,
                tool.IsMeasured,
                tool.PreAlarm,
                tool.InChangeTool,
                tool.InFixedPlace,
                tool.IsInUse
            });
            int[] status = new int[1];
            // BitArray.CopyTo packs the flags into the low bits of status[0], starting from bit 0;
            // for example, only IsActive and IsMeasured true gives 1 + 8 = 9.
            ba.CopyTo(status, 0);

            // LeftSize is shifted four bits above RightSize, and the pair is placed in the high
            // byte with 17 in the low byte. For example, LeftSize 3 and RightSize 2 give ((48 + 2)
            // << 8) + 17 = 12817; the two sizes stay separable only while each fits in four bits.
            ushort uLS_Data = (ushort)((((tool.LeftSize << 4) + tool.RightSize) << 8) + 17);

            // The speed is stored as the raw bit pattern of a single-precision float so it can go
            // into a doubleword.
            uint uMAxSpeed_Data = GetSiemensFormattedDouble(tool.MaxSpeed);

            // Encoding.ASCII replaces any non-ASCII character in FamilyName with '?', and the byte
            // count sets the array length in the DBB2 path, so a longer name writes more bytes
            // into the block.
            DataSvc dataSvc = new DataSvc();
            byte[] ts = Encoding.ASCII.GetBytes(tool.FamilyName);
            List<Item> items = new List<Item>
            {
                //dati generali              
                new Item{Path = String.Format("DB{0}.DBB0", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.ChildId },
                new Item{Path = String.Format("DB{0}.DBB2[" + ts.Length + "]", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = ts },

                new Item{Path = String.Format("DB{0}.DBW34", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = uLS_Data },
                new Item{Path = String.Format("DB{0}.DBW36", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.MagazinePositionType},
                new Item{Path = String.Format("DB{0}.DBW38", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = status[0]},


                new Item{Path = String.Format("DB{0}.DBW40", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = (int)tool.LifeType},

                new Item{Path = String.Format("DB{0}.DBD42", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = uMAxSpeed_Data },

                new Item{Path = String.Format("DB{0}.DBD46", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.Load},
                new Item{Path = String.Format("DB{0}.DBD50", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.Gamma},
                new Item{Path = String.Format("DB{0}.DBD54", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.MaxLoadPctAutoload},
                new Item{Path = String.Format("DB{0}.DBD58", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.MinLoadPctAutoload},
                new Item{Path = String.Format("DB{0}.DBD62", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.ToolTypeCode},

                new Item{Path = String.Format("DB{0}.DBW70", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = 1},

                new Item{Path = String.Format("DB{0}.DBW86", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = tool.ToolType},

                new Item{Path = String.Format("DB{0}.DBW88", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = 9},
            };


            //parametri di taglio
            EdgeModel edge = tool.EdgesData[0];

            // Only the first edge is used for the cutting data. The edge fields written depend on
            // the tool type through EdgesConfig, and a missing key for ToolType makes the
            // dictionary lookup throw.
            SiemensEdgesConfiguration config = new SiemensEdgesConfiguration();
            //recupero il json con le configurazioni in base al tipo di utensile
            List<EdgeConfigModel> fieldConfig = config.EdgesConfig[tool.ToolType];

            //ciclo le configurazioni dell'utensile per capire quali parametri ci sono da scrivere
            foreach (EdgeConfigModel edgeField in fieldConfig)
            {
                //controllo se nel parametro della tagliente
                if (edge.EdgeAdditionalParams.ContainsKey(edgeField.Name) && config.TDIEdgeFields.ContainsKey(edgeField.Path))
                {
                    // A field is added only if the edge has a value under the config Name and
                    // TDIEdgeFields has a format for its Path; that format receives the data block
                    // number as its only placeholder.
                    uint parseValue = GetSiemensFormattedDouble(edge.EdgeAdditionalParams[edgeField.Name]);
                    items.Add(new Item { Path = String.Format(config.TDIEdgeFields[edgeField.Path], MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = parseValue });
                }
            }



            // Each life type writes its residual, nominal and pre-alarm values to its own offsets;
            // any other LifeType value adds no life data.
            switch (tool.LifeType)
            {
                // Time life values are written as float bit patterns in doublewords.
                case DataStructures.SIEMENS_LIFE_TYPE.TIME:
                    items.AddRange(new List<Item>
                    {
                        new Item{Path = String.Format("DB{0}.DBD186", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = GetSiemensFormattedDouble(edge.ResidualLife)},
                        new Item{Path = String.Format("DB{0}.DBD194", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = GetSiemensFormattedDouble(edge.NominalLife)},
                        new Item{Path = String.Format("DB{0}.DBD182", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = GetSiemensFormattedDouble(edge.PreAlmLife)}
                    });
                    break;
                // Count life values go into 16-bit words. Convert.ToUInt16 rounds to the nearest
                // integer, with halves going to even, so 2.5 becomes 2; it throws for values below
                // 0 or above 65535, and this happens before the try block.
                case DataStructures.SIEMENS_LIFE_TYPE.COUNT:
                    items.Add(new Item { Path = String.Format("DB{0}.DBW192", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = Convert.ToUInt16(edge.ResidualLife) });
                    items.Add(new Item { Path = String.Format("DB{0}.DBW198", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = Convert.ToUInt16(edge.NominalLife) });
                    items.Add(new Item { Path = String.Format("DB{0}.DBW190", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = Convert.ToUInt16(edge.PreAlmLife) });
                    break;
                // Wear life values use float bit patterns like time, but at their own offsets.
                case DataStructures.SIEMENS_LIFE_TYPE.WEAR:
                    items.Add(new Item { Path = String.Format("DB{0}.DBD204", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = GetSiemensFormattedDouble(edge.ResidualLife) });
                    items.Add(new Item { Path = String.Format("DB{0}.DBD208", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = GetSiemensFormattedDouble(edge.NominalLife) });
                    items.Add(new Item { Path = String.Format("DB{0}.DBD200", MEMORY_ADDRESS.BALLUF_EMPTY_TABLE.Address), Value = GetSiemensFormattedDouble(edge.PreAlmLife) });
                    break;
            }

            try
            {
                // All items go out in one Write call, and any exception is mapped by
                // ManageException before the NEW_DATA action is sent.
                dataSvc.Write(items.ToArray());
            }
            catch (Exception ex)
            {
                return ManageException(ex);
            }

            // The NEW_DATA action is signalled only after the table write succeeded, so the PLC
            // reads a filled table.
            return WBallufAction(DataStructures.SIEMENS_TDI_ACTION.NEW_DATA);
        }

        /// <summary>
        /// Narrows the double to float, losing precision beyond about seven significant digits, and
        /// returns its IEEE 754 bits as a uint; for example, 1.0 gives 0x3F800000. GetBytes and
        /// ToUInt32 use the same byte order, so the result is the bit pattern on any platform.
        /// </summary>
        private uint GetSiemensFormattedDouble(double value)
        {
            byte[] data = BitConverter.GetBytes((float)value);
            return BitConverter.ToUInt32(data, 0);
        }
        /// <summary>
        /// Sends only the ABORT action byte and strobe; no data words are written first, so the
        /// data area keeps whatever was last written.
        /// </summary>
        public override TaldarenError TOOLS_WAbortBallufTablet()
        {
            return WBallufAction(DataStructures.SIEMENS_TDI_ACTION.ABORT);
        }
        /// <summary>
        /// Validates and writes the same three words as TOOLS_WStartTDIUnloading, but then sends
        /// the DELETE_TABLET action instead of a bare strobe.
        /// </summary>
        public override TaldarenError TOOLS_WClearBallufTablet(ushort magazineId, ushort positionId, ushort toolId)
        {

            MountedToolModel mountedTool = MagazineMountedTools.Where(x => x.ToolId == toolId).FirstOrDefault();
            if (mountedTool == null || (mountedTool.ToolId != toolId || mountedTool.PositionId != positionId))
                return DataStructures.INCORRECT_PARAMETERS_ERROR;

            // For example, position 3 gives a first word of 515, followed by the magazine id and
            // the tool id.
            List<ushort> uA_SHRWrite_Data = new List<ushort>() { (ushort)(512 + positionId), (ushort)magazineId, (ushort)toolId };
            TaldarenError error1 = MEM_RWWordList(true, 1, MEMORY_ADDRESS.BALLUF_ACTION_DATA.MemType,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.Address,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.SubAddress, 2, ref uA_SHRWrite_Data);

            if (error1.IsError())
                return error1;

            return WBallufAction(DataStructures.SIEMENS_TDI_ACTION.DELETE_TABLET);
        }
        #endregion

        /// <summary>
        /// Writes the action code as one byte at offset 0 of BALLUF_ACTION_DATA, while the word
        /// lists above start at offset 2, then raises the strobe. A failed byte write returns
        /// before the strobe.
        /// </summary>
        private TaldarenError WBallufAction(DataStructures.SIEMENS_TDI_ACTION action)
        {


            byte type = (byte)action;
            TaldarenError error = MEM_RWByte(true, 1, MEMORY_ADDRESS.BALLUF_ACTION_DATA.MemType,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.Address,
                                              MEMORY_ADDRESS.BALLUF_ACTION_DATA.SubAddress, 0, ref type);

            if (error.IsError())
                return error;
            return PLC_WStrobe(MEMORY_ADDRESS.BALLUF_ACTION_ACK, MEMORY_ADDRESS.BALLUF_ACTION_STROBE, 1);
        }
        /// <summary>
        /// The caller receives the same list instance as MagazinePositionsData, not a copy, so
        /// changes made through it affect this class's state.
        /// </summary>
        public override TaldarenError TOOLS_RMagazinePositions(ref List<PositionModel> positions)
        {
            positions = MagazinePositionsData;
            return DataStructures.NO_ERROR;
        }

        /// <summary>
        /// Reads one placeData word of the magazine from the NC, changes one bit according to
        /// Disabled, and writes the word back. The two steps are separate DataSvc calls.
        /// </summary>
        public override TaldarenError TOOLS_WUpdatePosition(PositionModel position)
        {
            TaldarenError checkConnection = CheckConnection();
            if (checkConnection.IsError())
                return checkConnection;

            try
            {
                DataSvc dataSvc = new DataSvc();

                // Each position takes 11 entries after a base of 5; for example, position 1 maps
                // to 5 and position 2 maps to 16. A position id of 0 or less gives an offset below
                // 5.
                int offset = (position.PositionId - 1) * 11 + 5;

                Item item = new Item
                {
                    Path = String.Format("/Tool/Magazine/placeData[c{0} , {1}]", position.MagazineId, offset),
                };

                dataSvc.Read(item);

                // SetBitValue is given the read value, the Disabled flag and 1, so the other bits
                // of the word are kept as read.
                item.Value = SetBitValue(Convert.ToInt32(item.Value), position.Disabled, 1);

                dataSvc.Write(item);

            }
            catch (Exception ex)
            {
                // Exceptions from the read and the write are reported the same way; if the read
                // fails, nothing is written.
                return ManageException(ex);
            }

            return DataStructures.NO_ERROR;
        }

        public override TaldarenError TOOLS_RMountedTools(int magazineId, ref List<MountedToolModel> magazinePos)
        {
            // Zero and negative magazine ids are rejected before any lookup.
            if (magazineId <= 0)
                return DataStructures.INCORRECT_PARAMETERS_ERROR;
            // ToList makes a new list, but its entries are the same objects as in
            // MagazineMountedTools, so the child assignments below also update the shared entries.
            magazinePos = MagazineMountedTools.Where(x => x.MagazineId == magazineId).ToList();
            foreach (MountedToolModel mountedTool in magazinePos)
            {
                object obj = GetToolOrMultitool(mountedTool.ToolId);
                // The child is attached by runtime type. When GetToolOrMultitool finds nothing,
                // both children keep their previous values.
                if (obj is SiemensToolModel)
                    mountedTool.ChildTool = obj as SiemensToolModel;
                else if (obj is ShankModel)
                    mountedTool.ChildShank = obj as ShankModel;
            }

            // The ref list holds only entries of the requested magazine and may be empty.
            return DataStructures.NO_ERROR;
        }
    }
}
