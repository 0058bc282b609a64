/*
 * Builds and maintains in-memory Siemens tool management tables from the lines of a TOA tool file:
 * tools with their edges, families, multitools, magazines, magazine positions and the list of
 * mounted tools. Each line is parsed by the variable name before the first '[', the one or two ids
 * in the brackets, and the text after the last '='. PopulateToolsTableFromFileStrings rebuilds
 * every table from the whole file in two passes and calls CreateToolFromId once per tool. After
 * that, ToolMngmtSvcHandler receives change events and ActionsHandler updates single tools by
 * re-reading the file and asking DataSvc where the tool now sits. All changes to the mounted-tool
 * list go through MoveToolInMagazineList, and AddOrUpdateFamilyChild keeps family names unique.
 */
using WeltaVik.Models;
using WeltaVik.Utils;
using Siemens.Sinumerik.Operate.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static WeltaVik.Models.DataStructures;

namespace WeltaVik.Siemens
{
/// <summary>
/// This class handles the connection with Siemens NC and gets the data from it
/// </summary>
public partial class Nc_Siemens : Nc
{
	/// <summary>
	/// This method creates a tool model from a list that contains all tool's strings in TOA file.
	/// </summary>
	/// <param name="toolIdToGet">Id of the tool to get and return</param>
	/// <param name="toolsStrings">Array of strings to be converted in a tool</param>
	/// <returns>Returns a SiemensToolModel of the tool found by ID inside the array</returns>
	private SiemensToolModel CreateToolFromId(int toolIdToGet, string[] toolsStrings)
	{
		// The configuration maps a tool type to the edge parameters kept for it, so only those
		// $TC_DP* lines listed for the tool's type reach EdgeAdditionalParams.
		SiemensEdgesConfiguration edgesConfiguration = new SiemensEdgesConfiguration();
		SiemensToolModel resultTool = new SiemensToolModel();
		int oldSecondId = 0, actualEdgeIndex = 0;

		// Every line of the file is scanned, not only a block for this tool, so lines for the tool
		// may appear anywhere. The scan depends on their relative order, though, as the cases
		// below require.
		for (int i = 0; i < toolsStrings.Count(); i++)
		{
			string actualString = toolsStrings[i];
			GetIdsFromSiemensToolString(actualString, out int firstId, out int secondId);
			// A firstId of 0 never matches, so asking for tool 0 returns an empty default model.
			if (firstId != 0 && firstId == toolIdToGet)
			{
				// A secondId of 0 marks a tool-level value, and any other value is the edge number
				// the line belongs to.
				if (secondId == 0)
				{
					switch (Nc_Utils.GetStringUntilOrEmpty(actualString, "["))
					{
						case "$TC_TP1":
							// A new model replaces the current one here, so any tool-level value
							// read before the $TC_TP1 line is lost; $TC_TP1 has to come first for
							// the tool.
							resultTool = new SiemensToolModel()
							{
								Id = firstId,
								ChildId = Convert.ToInt32(actualString.Split('=').LastOrDefault())
							};
							break;
						case "$TC_TP2":
							// Quotes are stripped from the value, so a line whose value is "ABC"
							// gives the family name ABC. That name is also registered in
							// FamiliesData.
							string familyName = actualString.Split('=').LastOrDefault().Replace("\"", "");
							resultTool.FamilyName = familyName;
							AddOrUpdateFamilyChild(familyName);
							break;
						case "$TC_TP3":
							resultTool.LeftSize = Convert.ToByte(actualString.Split('=').LastOrDefault());
							break;
						case "$TC_TP4":
							resultTool.RightSize = Convert.ToByte(actualString.Split('=').LastOrDefault());
							break;
						case "$TC_TP7":
							resultTool.MagazinePositionType = Convert.ToInt32(actualString.Split('=').LastOrDefault());
							break;
						case "$TC_TP8":
							// The state word is split bit by bit: bit 0 gives IsActive, and bits 1
							// to 7 give the next seven flags in the order written. For example, a
							// value of 3 sets only IsActive and IsEnabled.
							int stateCode = Convert.ToInt32(actualString.Split('=').LastOrDefault());
							resultTool.IsActive = Nc_Utils.GetBitValue(stateCode, 0);
							resultTool.IsEnabled = Nc_Utils.GetBitValue(stateCode, 1);
							resultTool.IsInhibited = Nc_Utils.GetBitValue(stateCode, 2);
							resultTool.IsMeasured = Nc_Utils.GetBitValue(stateCode, 3);
							resultTool.PreAlarm = Nc_Utils.GetBitValue(stateCode, 4);
							resultTool.InChangeTool = Nc_Utils.GetBitValue(stateCode, 5);
							resultTool.InFixedPlace = Nc_Utils.GetBitValue(stateCode, 6);
							resultTool.IsInUse = Nc_Utils.GetBitValue(stateCode, 7);
							break;
						case "$TC_TP9":
							// LifeType decides which $TC_MOP lines are kept for the edges below,
							// so this line must be read before the tool's edge lines.
							resultTool.LifeType = (SIEMENS_LIFE_TYPE)Convert.ToInt32(actualString.Split('=').LastOrDefault());
							break;
						case "$TC_TP_MAX_VELO":
							resultTool.MaxSpeed = Convert.ToDouble(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat);
							break;
						case "$TC_TPC1":
							resultTool.Load = Convert.ToInt32(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat);
							break;
						case "$TC_TPC2":
							resultTool.Gamma = Convert.ToInt32(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat);
							break;
						case "$TC_TPC3":
							resultTool.MaxLoadPctAutoload = Convert.ToInt32(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat);
							break;
						case "$TC_TPC4":
							resultTool.MinLoadPctAutoload = Convert.ToInt32(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat);
							break;
						case "$TC_TPC5":
							resultTool.ToolTypeCode = Convert.ToInt32(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat);
							break;
						default:
							break;
					}
				}
				else
				{
					// The edge is found by its Id in the list built so far. If the edge has not
					// been added yet, FindIndex gives -1 and only a $TC_DP1 line can start it.
					if (oldSecondId != secondId) actualEdgeIndex = resultTool.EdgesData.FindIndex(x => x.Id == secondId);
					switch (Nc_Utils.GetStringUntilOrEmpty(actualString, "["))
					{
						case "$TC_DP1":
							// Only edge 1 sets the tool-wide ToolType, and that type then chooses
							// the additional parameters that are kept for all edges.
							if (secondId == 1) resultTool.ToolType = Convert.ToInt32(actualString.Split('=').LastOrDefault());
							resultTool.EdgesData.Add(new EdgeModel() { Id = secondId });
							// Every $TC_DP1 line adds an edge and makes it current, so each edge's
							// $TC_DP1 line must come before its other lines.
							actualEdgeIndex = resultTool.EdgesData.Count - 1;
							break;
						case "$TC_MOP1":
							// Each life type uses its own triple of variables: TIME uses
							// MOP1/MOP2/MOP11, COUNT uses MOP3/MOP4/MOP13 and WEAR uses
							// MOP5/MOP6/MOP15. Values for the other types are ignored. These
							// values are parsed with InvariantCulture, while the tool-level values
							// use DataStructures.numberFormat.
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.TIME)
							{
								resultTool.EdgesData[actualEdgeIndex].PreAlmLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP2":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.TIME)
							{
								resultTool.EdgesData[actualEdgeIndex].ResidualLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP11":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.TIME)
							{
								resultTool.EdgesData[actualEdgeIndex].NominalLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP3":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.COUNT)
							{
								resultTool.EdgesData[actualEdgeIndex].PreAlmLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP4":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.COUNT)
							{
								resultTool.EdgesData[actualEdgeIndex].ResidualLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP13":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.COUNT)
							{
								resultTool.EdgesData[actualEdgeIndex].NominalLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP6":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.WEAR)
							{
								resultTool.EdgesData[actualEdgeIndex].ResidualLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP15":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.WEAR)
							{
								resultTool.EdgesData[actualEdgeIndex].NominalLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_MOP5":
							if (resultTool.LifeType == SIEMENS_LIFE_TYPE.WEAR)
							{
								resultTool.EdgesData[actualEdgeIndex].PreAlmLife = Convert.ToDouble(actualString.Split('=').LastOrDefault(), CultureInfo.InvariantCulture);
							}
							break;
						case "$TC_DP3":
						case "$TC_DP4":
						case "$TC_DP5":
						case "$TC_DP6":
						case "$TC_DP7":
						case "$TC_DP8":
						case "$TC_DP9":
						case "$TC_DP10":
						case "$TC_DP11":
						case "$TC_DP12":
						case "$TC_DP13":
						case "$TC_DP14":
						case "$TC_DP15":
						case "$TC_DP16":
						case "$TC_DP17":
						case "$TC_DP21":
						case "$TC_DP22":
						case "$TC_DP23":
						case "$TC_DP24":
						case "$TC_DPV":
						case "$TC_DPV3":
						case "$TC_DPV4":
						case "$TC_DPV5":
						case "$TC_DPNT":
							{
								// If the tool type has no entry in the configuration, or the
								// variable has no configured path, the value is dropped without
								// notice.
								if (edgesConfiguration.EdgesConfig.ContainsKey(resultTool.ToolType))
								{
									List<EdgeConfigModel> toolTypeConfig = edgesConfiguration.EdgesConfig[resultTool.ToolType];
									// The configured Path holds the variable name including its
									// '['. For example, a line starting "$TC_DP6[" matches a
									// config whose Path is "$TC_DP6[".
									EdgeConfigModel edgeConfig = toolTypeConfig.Where(x => x.Path == Nc_Utils.GetStringUntilOrEmpty(actualString, "[") + "[").FirstOrDefault();
									if (edgeConfig != null)
									{
										// The configured Name is the key, so each parameter is
										// stored under its readable name and not under its
										// variable name.
										resultTool.EdgesData[actualEdgeIndex].EdgeAdditionalParams.Add(edgeConfig.Name, Convert.ToDouble(actualString.Split('=').LastOrDefault(), DataStructures.numberFormat));
									}
								}
								break;
							}
						case "$TC_DP25":
							// Rotation and cooling are tool-wide fields, so they are taken only
							// from edge 1's state word.
							if (resultTool.EdgesData[actualEdgeIndex].Id == 1)
							{
								int stateCode = Convert.ToInt32(actualString.Split('=').LastOrDefault());
								ROTATION rotation = ROTATION.NONE;
								// Bit 8 takes precedence over bit 9. For example, 1280 (bits 8 and
								// 10 set) gives clockwise rotation with only Cooling1 true, and 0
								// gives NONE with both coolings off.
								if (Nc_Utils.GetBitValue(stateCode, 8)) rotation = ROTATION.CLOCKWHISE;
								else if (Nc_Utils.GetBitValue(stateCode, 9)) rotation = ROTATION.COUNTERCLOCKWHISE;
								resultTool.Cooling1 = Nc_Utils.GetBitValue(stateCode, 10);
								resultTool.Cooling2 = Nc_Utils.GetBitValue(stateCode, 11);
								resultTool.Rotation = rotation;
							}
							break;
						default:
							break;
					}
				}
			}
		}
		// The result is never null: when the tool has no $TC_TP1 line, it is a default model.
		return resultTool;
	}

	/// <summary>
	/// This method fills the tool table, the families, the multitools, the magazines, their positions and the mounted tools
	/// from a list that contains all the strings of the TOA file.
	/// </summary>
	/// <param name="toolsStrings">Array of strings of the TOA file</param>
	private void PopulateToolsTableFromFileStrings(string[] toolsStrings)
	{
		// All six tables are emptied first, so this is a full rebuild and not a merge.
		ToolTableData.Clear();
		FamiliesData.Clear();
		MultitoolsData.Clear();
		MagazineConfig.Clear();
		MagazinePositionsData.Clear();
		MagazineMountedTools.Clear();

		for (int i = 0; i < toolsStrings.Count(); i++)
		{
			string actualString = toolsStrings[i];
			GetIdsFromSiemensToolString(actualString, out int firstId, out int secondId);
			// The value is taken as the text after the last '=', and it is parsed per case because
			// its type depends on the variable.
			string value = actualString.Split('=').LastOrDefault();
			// Both lookups run before the switch, so a magazine or position exists for this line
			// only if its MAP1 or MPP1 line came earlier in the file.
			SiemensMagazineConfigModel magazine = MagazineConfig.FirstOrDefault(x => x.Id == firstId);
			PositionModel position = MagazinePositionsData.FirstOrDefault(x => x.MagazineId == firstId && x.PositionId == secondId);
			switch (Nc_Utils.GetStringUntilOrEmpty(actualString, "["))
			{
				case "$TC_TP1":
					// A tool is built from a full rescan of the array each time a $TC_TP1 line is
					// met, so the cost grows with the number of tools times the number of lines.
					ToolTableData.Add(CreateToolFromId(firstId, toolsStrings));
					break;
				case "$TC_MTP8":
					MultitoolsData.Add(CreateMultitoolFromId(firstId, toolsStrings));
					break;
				case "$TC_MAP1":
					// The magazine is created by its MAP1 line, and MAP2 and MAP7 then fill in its
					// name and size.
					MagazineConfig.Add(new SiemensMagazineConfigModel() { Id = (short)firstId, Type = (SIEMENS_MAGAZINE_TYPE)Convert.ToInt32(value) });
					break;
				case "$TC_MAP2":
					if (magazine != null) magazine.Name = value.Replace("\"", "");
					break;
				case "$TC_MAP7":
					if (magazine != null) magazine.MaxPositions = Convert.ToInt32(value);
					break;
				case "$TC_MPP1":
					// A position is keyed by magazine id (firstId) and position id (secondId), and
					// MPP2 and MPP4 update it afterwards.
					MagazinePositionsData.Add(new PositionModel() { MagazineId = firstId, PositionId = secondId, PhysicalType = (POSITION_TYPE)Convert.ToInt32(value) });
					break;
				case "$TC_MPP2":
					if (position != null) position.Type = Convert.ToInt32(value);
					break;
				case "$TC_MPP4":
					// Only bit 0 of the MPP4 value is used, and it marks the position as disabled.
					if (position != null) position.Disabled = Nc_Utils.GetBitValue(Convert.ToInt32(value), 0);
					break;
				default:
					break;
			}
		}

		/*Tools in the magazine positions and loading points of the magazines, once tools and magazines are read*/
		for (int i = 0; i < toolsStrings.Count(); i++)
		{
			// This second pass needs the first to be complete, because mounting a tool requires it
			// to be found as a tool or a multitool and loading data needs the magazine to exist.
			string actualString = toolsStrings[i];
			GetIdsFromSiemensToolString(actualString, out int firstId, out int secondId);
			string value = actualString.Split('=').LastOrDefault();
			switch (Nc_Utils.GetStringUntilOrEmpty(actualString, "["))
			{
				case "$TC_MPP6":
					// The MPP6 value is the id of the tool in magazine firstId, position secondId;
					// a value of 0 means the position is empty, and nothing is mounted.
					if (Convert.ToInt32(value) != 0) MoveToolInMagazineList(Convert.ToInt32(value), firstId, secondId);
					break;
				case "$TC_MLSR":
					// The id order is reversed here: secondId is the magazine and firstId becomes
					// its load position.
					SiemensMagazineConfigModel magazine = MagazineConfig.FirstOrDefault(x => x.Id == secondId);
					if (magazine != null)
					{
						magazine.LoadingIsActive = true;
						magazine.LoadPosition = firstId;
					}
					break;
				default:
					break;
			}
		}
	}

	/// <summary>
	/// This method setups the edge data for the specified tool id and edge id
	/// </summary>
	/// <param name="toolsString">Array of strings that contains all the tools informations</param>
	/// <param name="lifeType">Life tool type of the tool</param>
	/// <param name="toolId">Id of the tool</param>
	/// <param name="edgeId">Id of the edge</param>
	/// <returns>Returns the setuped edge</returns>
	private EdgeModel SetUpEdgeData(string[] toolsString, SIEMENS_LIFE_TYPE lifeType, int toolId, int edgeId)
	{
		// The edge is built directly from the file lines by prefix search, without
		// CreateToolFromId or the tool table.
		EdgeModel edge = new EdgeModel()
		{
			Id = edgeId
		};
		// The life type picks the same variable triples as in CreateToolFromId. Here all values
		// are parsed with DataStructures.numberFormat, and for any other life type the edge
		// carries only its Id.
		switch (lifeType)
		{
			case SIEMENS_LIFE_TYPE.TIME:
				// The prefix "$TC_MOP2[{toolId},{edgeId}" matches lines such as
				// "$TC_MOP2[5,1]=..." for toolId 5 and edgeId 1, and the first match wins.
				edge.ResidualLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP2[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				edge.NominalLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP11[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				edge.PreAlmLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP1[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				break;
			case SIEMENS_LIFE_TYPE.COUNT:
				edge.ResidualLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP4[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				edge.NominalLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP13[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				edge.PreAlmLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP3[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				break;
			case SIEMENS_LIFE_TYPE.WEAR:
				edge.ResidualLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP6[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				edge.NominalLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP15[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				edge.PreAlmLife = Convert.ToDouble(toolsString.Where(X => X.StartsWith($"$TC_MOP5[{toolId},{edgeId}")).FirstOrDefault().Split('=').LastOrDefault(), DataStructures.numberFormat);
				break;
			default:
				break;
		}
		return edge;
	}

	/// <summary>
	/// Callback for the event subscribed to ToolMngntSvc Services.
	/// Everytime something happen inside a tool, this method will be called.
	/// </summary>
	/// <param name="guid">Guid of the subscribed event</param>
	/// <param name="toolInfos">Informations about the tools changed that fired the event</param>
	private void ToolMngmtSvcHandler(Guid guid, ToolMngmntSvc.ToolInfo[] toolInfos)
	{
		// Events are handled one at a time, in the order the service delivers them.
		for (int i = 0; i < toolInfos.Count(); i++)
		{
			ActionsHandler(toolInfos[i]);
		}
	}

	/// <summary>
	/// This handler handles all the tools actions
	///	More informations on ToolMngmntSvc.ToolInfo on Siemens Manual.
	/// </summary>
	/// <param name="toolInfo">Type of tool action and tool informations</param>
	private void ActionsHandler(ToolMngmntSvc.ToolInfo toolInfo)
	{
		switch (toolInfo.action)
		{
			case ToolMngmntSvc.ToolAction.TOOLACTION_DELETE:
				{
					// If the tool is not in the table, the delete has no effect.
					SiemensToolModel toolToRemove = ToolTableData.FirstOrDefault(t => t.Id == toolInfo.tNo);
					if (toolToRemove != null)
					{
						// The family is removed only when no other tool shares its name, so
						// families never outlive their last tool.
						SiemensToolModel lastToolOfRemovedFamily = ToolTableData.FirstOrDefault(s => s.Id != toolToRemove.Id && s.FamilyName == toolToRemove.FamilyName);
						if (lastToolOfRemovedFamily == null)
						{
							FamiliesData.RemoveAll(family => family.Name == toolToRemove.FamilyName);
						}
						MountedToolModel mountedTool = MagazineMountedTools.FirstOrDefault(x => x.ToolId == toolToRemove.Id);
						// Passing magazine and position 0 makes MoveToolInMagazineList drop every
						// mount entry for the tool.
						if (mountedTool != null) MoveToolInMagazineList(toolToRemove.Id, 0, 0);
						ToolTableData.Remove(toolToRemove);
					}
					break;
				}
			case ToolMngmntSvc.ToolAction.TOOLACTION_CREATE:
				{
					// The whole tool file is read again and the tool is rebuilt from it, so the
					// new tool reflects the NC's current data and not the event's content.
					string[] fileLines = ReadToolTableFile();
					SiemensToolModel newTool = CreateToolFromId(Convert.ToInt32(toolInfo.tNo), fileLines);
					if (newTool != null)
					{
						ToolTableData.Add(newTool);
						// CreateToolFromId has already registered the family from $TC_TP2, and
						// this call leaves an existing family unchanged.
						AddOrUpdateFamilyChild(newTool.FamilyName);
						DataSvc dataService = new DataSvc();
						Item[] itemsToRead = new Item[]
						{
							new Item(){Path = $"/Tool/Data/toolInMag[{(int)toolInfo.tNo}]"},
							new Item(){Path = $"/Tool/Data/toolInPlace[{toolInfo.tNo}]"}
						};
						// DataSvc fills Value in place on each Item, and the first item gives the
						// magazine while the second gives the position.
						dataService.Read(itemsToRead);
						int newMagazineId = Convert.ToInt32(itemsToRead[0].Value);
						int newPositionId = Convert.ToInt32(itemsToRead[1].Value);
						// A tool that is not placed in a magazine (either id 0) is added to the
						// table without a mount entry.
						if (newMagazineId != 0 && newPositionId != 0) MoveToolInMagazineList(newTool.Id, newMagazineId, newPositionId);
					}
					break;
				}
			case ToolMngmntSvc.ToolAction.TOOLACTION_SAVE:
				{
					string[] fileLines = ReadToolTableFile();
					int indexToChange = ToolTableData.FindIndex(t => t.Id == toolInfo.tNo);
					// Saves for tools missing from the table are ignored, so a save never adds a
					// tool.
					if (indexToChange == -1) break;
					SiemensToolModel toolToReplace = CreateToolFromId(Convert.ToInt32(toolInfo.tNo), fileLines);
					DataSvc dataService = new DataSvc();
					Item[] itemsToRead = new Item[]
					{
						new Item(){Path = $"/Tool/Data/toolInMag[{(int)toolInfo.tNo}]"},
						new Item(){Path = $"/Tool/Data/toolInPlace[{toolInfo.tNo}]"}
					};
					dataService.Read(itemsToRead);
					int newMagazineId = Convert.ToInt32(itemsToRead[0].Value);
					int newPositionId = Convert.ToInt32(itemsToRead[1].Value);
					// With a 0 magazine or position from the NC, this call removes the tool's
					// mount entry, so a save also reflects an unloaded tool.
					MoveToolInMagazineList(toolToReplace.Id, newMagazineId, newPositionId);
					if (toolToReplace != null) ToolTableData[indexToChange] = toolToReplace;
					// The buffer is cleared after use, which sets every line to null.
					Array.Clear(fileLines, 0, fileLines.Count());
					break;
				}
			case ToolMngmntSvc.ToolAction.TOOLACTION_RELOCATE:
				{
					int newMagazineId = 0, newPositionId = 0;
					// Only a plain tool has its location read from the NC. For a multitool, or
					// when the read throws, both ids stay 0, and the move below then unmounts it.
					object toolModel = GetToolOrMultitool(Convert.ToInt32(toolInfo.tNo));
					if (toolModel is SiemensToolModel)
					{
						try
						{
							DataSvc dataService = new DataSvc();
							Item[] itemsToRead = new Item[]
							{
							new Item(){Path = $"/Tool/Data/toolInMag[{(int)toolInfo.tNo}]"},
							new Item(){Path = $"/Tool/Data/toolInPlace[{toolInfo.tNo}]"}
							};
							dataService.Read(itemsToRead);
							newMagazineId = Convert.ToInt32(itemsToRead[0].Value);
							newPositionId = Convert.ToInt32(itemsToRead[1].Value);
						}
						catch (Exception)
						{
							newMagazineId = 0;
							newPositionId = 0;
						}
					}
					MoveToolInMagazineList((int)toolInfo.tNo, newMagazineId, newPositionId);
					break;
				}
			default:
				break;
		}
	}

	/// <summary>
	/// This method moves the tool specified by Id in toolId into magazineId and positionInMagazineId specified.
	/// </summary>
	/// <param name="toolId">Id of the tool to move</param>
	/// <param name="magazineId">Id of the magazine. If value 0 it removes the portion from the list</param>
	/// <param name="positionId">Id of the position inside the magazine. If value 0 it removes the portion from the list</param>
	private void MoveToolInMagazineList(int toolId, int magazineId, int positionId)
	{
		// Either id being 0 means "not in a magazine", so the tool's entries are removed and
		// nothing is added.
		if (magazineId == 0 || positionId == 0)
		{
			MagazineMountedTools.RemoveAll(mountTool => PositionContainsTool(mountTool, toolId));
			return;
		}
		// Ids that match neither a tool nor a multitool are ignored, and the list is left
		// untouched.
		object toolModel = GetToolOrMultitool(toolId);
		if (toolModel != null)
		{
			// When the target magazine id is 9998, the position the tool was mounted at before is
			// marked Occupied. For any other magazine, the target position is marked not Occupied.
			if (magazineId == 9998)
			{
				MountedToolModel toolMounted = MagazineMountedTools.Where(x => x.ToolId == toolId).FirstOrDefault();
				if (toolMounted != null)
				{
					PositionModel posModel = MagazinePositionsData.Where(x => x.MagazineId == toolMounted.MagazineId && x.PositionId == toolMounted.PositionId).FirstOrDefault();
					if (posModel != null) posModel.Occupied = true;
				}
			}
			else
			{
				PositionModel posModel = MagazinePositionsData.Where(x => x.MagazineId == magazineId && x.PositionId == positionId).FirstOrDefault();
				if (posModel != null) posModel.Occupied = false;
			}
			// Old entries for the tool are removed before the new one is added, so a tool has at
			// most one mount entry after this.
			MagazineMountedTools.RemoveAll(mountTool => PositionContainsTool(mountTool, toolId));
			MountedToolModel mounted = MagazineMountedTools.Where(x => x.MagazineId == magazineId && x.PositionId == positionId).FirstOrDefault();
			// If another tool already holds the target position, the method returns here. The
			// moved tool is then left with no mount entry, and each position keeps at most one
			// entry.
			if (mounted != null) return;
			MagazineMountedTools.Add(
				new MountedToolModel()
				{
					MagazineId = magazineId,
					PositionId = positionId,
					ToolId = toolId
				});
		}
	}

	/// <summary>
	/// This method gets the last tool id
	/// </summary>
	/// <returns>Returns the last tool id available</returns>
	private int GetLastToolId()
	{
		Item id = new Item()
		{
			Path = "/Tool/Catalogue/TnumWZV"
		};
		// DataSvc writes the read result into the item's Value, which is then converted to int.
		new DataSvc().Read(id);
		return Convert.ToInt32(id.Value);
	}

	/// <summary>
	/// This method gets the last multitool id
	/// </summary>
	/// <returns>Returns the last multitool id available</returns>
	private int GetLastMultitoolId()
	{
		Item id = new Item()
		{
			Path = "/Tool/MTCatalogue/MTnumWZV"
		};
		new DataSvc().Read(id);
		return Convert.ToInt32(id.Value);
	}

	/// <summary>
	/// This method gets the last available edge id for a specified tool id
	/// </summary>
	/// <param name="toolId">Tool id to get the last edge id from</param>
	/// <returns>Returns the last edge available id for the specified tool id</returns>
	private int GetLastEdgeId(int toolId)
	{
		// The null-conditional yields null when no tool has this id, and that case returns 1 just
		// like a tool with no edges.
		List<int> edgesId = ToolTableData.Where(x => x.Id == toolId).FirstOrDefault()?.EdgesData.Select(x => x.Id).ToList();
		if (edgesId == null) return 1;
		edgesId.Sort((x, y) => x.CompareTo(y));
		if (edgesId.Count == 0) return 1;
		// The scan returns the first gap after the lowest id. Ids {1,2,4} give 3, ids {1,2,3} give
		// 4, and ids {2,3} give 4, since a gap below the lowest id is not looked for.
		for (int i = 0; i < edgesId.Count - 1; i++)
		{
			if (edgesId[i] + 1 != edgesId[i + 1])
			{
				return edgesId[i] + 1;
			}
		}
		return edgesId[edgesId.Count - 1] + 1;
	}

	/// <summary>
	/// This method adds given tool family if not present
	/// </summary>
	/// <param name="familyName">Name of the family to update</param>
	private void AddOrUpdateFamilyChild(string familyName)
	{
		// Only the name is compared, so calling this again for an existing family changes nothing,
		// and the list holds each name once.
		int index = FamiliesData.FindIndex(x => x.Name == familyName);
		/*Family doesn't exist*/
		if (index < 0)
		{
			FamiliesData.Add(new FamilyModel()
			{
				Name = familyName
			});
		}
	}
}
}
