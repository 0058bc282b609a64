/*
 * Declares the HTTP/JSON contract of a WCF web service that exposes controller state: identity
 * strings, process status and alarms, axis positions, typed reads and writes of a binary memory
 * area, program file handling, translations, and a tool table with families, tools, edges, shanks,
 * positions, magazines and offsets. Every operation returns void and hands results back through
 * out or ref parameters, so the Wrapped body styles are what turn those parameters into named
 * members of the JSON reply. Values named in a path segment reach the implementation as strings,
 * while query-string values may be typed, as SetActiveProgramData's int shows.
 */
using WeltaVik.Demo.Models;
using WeltaVik.Models;
using static WeltaVik.Models.DataStructures;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Nc_Demo_Application.Server.Service {

    /// <summary>
    /// ServiceContract exposes the interface to WCF, and each member also needs OperationContract
    /// to become a service operation; with no access modifier the interface is internal to its
    /// assembly.
    /// </summary>
    [ServiceContract]
    interface ILibraryService {

        #region GENERIC COMMANDS

        /// <summary>
        /// With a void return and BodyStyle Wrapped, the reply is a JSON object whose members are
        /// named after the out parameters, so this GET on cn/name/ answers with an object holding a
        /// name member; the other cn/ getters follow the same shape with their own parameter names.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "cn/name/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetName(out string name);

        [OperationContract]
        [WebGet(UriTemplate = "cn/language/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetLanguage(out string language);

        [OperationContract]
        [WebGet(UriTemplate = "cn/serial_number/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetSerialNumber(out string serialNumber);

        [OperationContract]
        [WebGet(UriTemplate = "cn/software_version/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetSoftwareVersion(out string softwareVersion);

        [OperationContract]
        [WebGet(UriTemplate = "cn/model/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetModel(out string model);

        /// <summary>
        /// The date and time are handed back as a string, so its text format comes from the
        /// implementation and is not fixed by this contract.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "cn/date_time/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetDateTime(out string dateTime);

        [OperationContract]
        [WebGet(UriTemplate = "cn/machine_number/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetMachineNumber(out string machineNumber);

        /// <summary>
        /// Unlike the other cn/ getters, the process number is a ushort, written as a JSON number
        /// in the range 0 to 65535.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "cn/process_number/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetProcessNumber(out ushort processNumber);

        /// <summary>
        /// The NC and PLC alarm routes both reply with a list of NcAlarmModel under the member
        /// alarms, so a client can parse either with one model.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "nc/alarms",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void NcAlarms(out List<NcAlarmModel> alarms);

        [OperationContract]
        [WebGet(UriTemplate = "plc/alarms",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void PlcAlarms(out List<NcAlarmModel> alarms);

        /// <summary>
        /// The {id} segment binds by name to the string id parameter; WCF requires path-segment
        /// variables to be strings, so the process id arrives unparsed, while status and mode come
        /// back as plain integers.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "process/{id}/status/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetProcessStatus(string id, out int status);

        [OperationContract]
        [WebGet(UriTemplate = "process/{id}/part_program_name/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetProcessPartProgram(string id, out string partProgramName);

        [OperationContract]
        [WebGet(UriTemplate = "process/{id}/mode/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetProcessMode(string id, out int mode);

        /// <summary>
        /// Alarms for one process take the id from the path and reply under alarms, the same member
        /// name the NC and PLC alarm routes use.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "process/{id}/alarms/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetProcessAlarms(string id, out List<NcAlarmModel> alarms);

        /// <summary>
        /// This route takes no id at all and replies with one list under alarms.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "processes/alarms/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetProcessesAlarms(out List<NcAlarmModel> alarms);

        /// <summary>
        /// Axes are requested per process and come back as a list of NcAxisModel under the member
        /// axes.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "process/{id}/axes/",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetAxesPosition(string id, out List<NcAxisModel> axes);
        #endregion GENERIC COMMANDS

        #region BINARY MEMORY

        #region GET

        /// <summary>
        /// Reading one bit takes two path values, the byte index and the bit within it, both as
        /// strings; e.g. binary_memory/byte/10/3 binds index "10" and bit "3" and replies with a
        /// JSON boolean under value.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/byte/{index}/{bit}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetBoolean(string index, string bit, out bool value);

        /// <summary>
        /// Each typed getter addresses the memory by {index} under a segment naming the width and
        /// replies under value with the matching C# type: byte, ushort for word, short, uint for
        /// dword and int for integer.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/byte/{index}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetByte(string index, out byte value);

        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/word/{index}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetWord(string index, out ushort value);

        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/short/{index}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetShort(string index, out short value);

        /// <summary>
        /// dword and integer differ in sign: uint spans 0 to 4294967295 while the integer route's
        /// int spans -2147483648 to 2147483647.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/dword/{index}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetDWord(string index, out uint value);

        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/integer/{index}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetInteger(string index, out int value);

        #endregion GET

        #region PUT

        /// <summary>
        /// These PUTs set no BodyStyle, so WCF's default Bare style applies and the request body is
        /// the BinaryMemoryModel JSON object itself, not nested in a member. The bit write uses the
        /// boolean segment, while the bit read sits under byte, so clients call two different route
        /// shapes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
          UriTemplate = "binary_memory/boolean/{index}/{bit}",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        void PutBoolean(string index, string bit, BinaryMemoryModel body);

        /// <summary>
        /// Each single-value PUT takes its target index from the path and its value from the body
        /// model; with no out parameter the reply carries no data.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
          UriTemplate = "binary_memory/byte/{index}",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        void PutByte(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
          UriTemplate = "binary_memory/word/{index}",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        void PutWord(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
          UriTemplate = "binary_memory/short/{index}",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        void PutShort(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
          UriTemplate = "binary_memory/integer/{index}",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json)]
        void PutInteger(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
        UriTemplate = "binary_memory/dword/{index}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        void PutDWord(string index, BinaryMemoryModel body);

        #endregion PUT

        /// <summary>
        /// List reads add a {number} segment after list; e.g. binary_memory/byte/4/list/8 binds
        /// index "4" and number "8", both as strings.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/byte/{index}/list/{number}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetByteList(string index, string number, out List<byte> byteList);

        /// <summary>
        /// The word, short, integer and dword list getters all name their out parameter byteList,
        /// so their JSON replies carry the array under byteList whatever the element type.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/word/{index}/list/{number}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetWordList(string index, string number, out List<ushort> byteList);

        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/short/{index}/list/{number}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetShortList(string index, string number, out List<short> byteList);

        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/integer/{index}/list/{number}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetIntegerList(string index, string number, out List<int> byteList);

        [OperationContract]
        [WebGet(UriTemplate = "binary_memory/dword/{index}/list/{number}",
             BodyStyle = WebMessageBodyStyle.Wrapped,
             ResponseFormat = WebMessageFormat.Json)]
        void GetDWordList(string index, string number, out List<uint> byteList);

        /// <summary>
        /// List writes set WrappedRequest, so unlike the single-value PUTs the JSON body must be an
        /// object holding the model under a member named body, e.g. {"body": {...}}; the reply is
        /// not wrapped and, being void, carries nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
         UriTemplate = "binary_memory/byte/{index}/list",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PutByteList(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
         UriTemplate = "binary_memory/word/{index}/list",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PutWordList(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
         UriTemplate = "binary_memory/short/{index}/list",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PutShortList(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
         UriTemplate = "binary_memory/integer/{index}/list",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PutIntegerList(string index, BinaryMemoryModel body);

        [OperationContract]
        [WebInvoke(Method = "PUT",
         UriTemplate = "binary_memory/dword/{index}/list",
         RequestFormat = WebMessageFormat.Json,
         ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PutDWordList(string index, BinaryMemoryModel body);
        #endregion BINARY MEMORY

        #region FILE MANAGEMENT

        /// <summary>
        /// The path travels as the filePath query-string value rather than as a path segment, so it
        /// may hold slashes that one {fileName} segment could not.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "files/?filePath={filePath}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetFileList(string filePath, out List<PreviewFileModel> fileList);

        [OperationContract]
        [WebGet(UriTemplate = "file/info/?filePath={filePath}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetFileInfo(string filePath, out InfoFile fileInfo);

        /// <summary>
        /// file/active/{processId} and file/deactive/{processId} are both GETs that reply with an
        /// ActiveProgramDataModel under programData.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "file/active/{processId}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetActiveProgramData(string processId, out ActiveProgramDataModel programData);

        [OperationContract]
        [WebGet(UriTemplate = "file/deactive/{processId}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void RemoveActiveProgram(string processId, out ActiveProgramDataModel programData);

        /// <summary>
        /// Query-string variables may have non-string types, so WCF converts processId to int
        /// before the call and a non-integer value fails there; this route has one segment fewer
        /// than file/active/{processId}, so the two do not collide.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "file/active?processId={processId}&filePath={filePath}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void SetActiveProgramData(int processId, string filePath, out ActiveProgramDataModel programData);

        /// <summary>
        /// Literal segments are matched ahead of variables, so file/info/ and file/active are not
        /// captured as a fileName here; the content comes back as one string under fileContent.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "file/{fileName}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetFile(string fileName, out string fileContent);

        /// <summary>
        /// POST and PUT on the same file route are told apart only by HTTP method; with Wrapped,
        /// the JSON body must hold the TransferFileModel under a member named file.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
                UriTemplate = "file",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PostFile(TransferFileModel file);

        /// <summary>
        /// Copying is a PUT to file with the same wrapped file member as the upload, so the verb
        /// alone selects this operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
                UriTemplate = "file",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Wrapped)]
        void CopyFile(TransferFileModel file);

        /// <summary>
        /// Deleting names the file in the path, so the name must fit in one segment; no request
        /// body is read.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
                UriTemplate = "file/{fileName}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.Wrapped)]
        void DeleteFile(string fileName);

        #endregion FILE MANAGEMENT

        #region TRANSLATION

        /// <summary>
        /// The translation table is a Dictionary&lt;int, string&gt; returned under fileContent; the
        /// WCF JSON serializer writes dictionaries as an array of Key/Value objects, not as a JSON
        /// object keyed by number.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "translation/{language}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetTranslations(string language, out Dictionary<int, string> fileContent);

        #endregion TRANSLATION

        #region FAMILIES

        /// <summary>
        /// Family reads return DemoFamilyModel items under families.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/families",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        void GetFamilies(out List<DemoFamilyModel> families);

        /// <summary>
        /// The family to change is located by oldName from the path; ref with Wrapped means the
        /// body holds the model under family and the reply returns, under the same member, whatever
        /// the implementation leaves in that parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/family/{oldName}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PutFamily(string oldName, ref DemoFamilyModel family);

        /// <summary>
        /// Adding takes a FamilyModel while the update takes DemoFamilyModel; both are ref, so the
        /// reply carries the model back under family.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "tool_table/family",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void AddFamily(ref FamilyModel family);

        /// <summary>
        /// Families are deleted by name from the path, whereas tools and shanks are deleted by id.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
            UriTemplate = "tool_table/family/{name}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void DeleteFamily(string name);

        #endregion FAMILIES

        #region TOOLS

        /// <summary>
        /// The full tool table is read from the bare tool_table route; the family, tool, shank,
        /// position, magazine, config and offset routes extend that prefix with literal segments.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        void GetTools(out List<DemoToolsDataModel> toolsData);

        /// <summary>
        /// Tool add and update share tool_table/tool and differ only by POST versus PUT; the ref
        /// tool is read from, and written back under, the member tool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "tool_table/tool",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void AddTool(ref SiemensToolModel tool);

        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/tool",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PutTool(ref SiemensToolModel tool);

        /// <summary>
        /// Assigning a tool to a shank position takes all three ids from the path, so this PUT
        /// reads no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/shank/{shankId}/positionId/{positionId}/tool/{toolId}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void UpdateToolShank(string shankId, string positionId, string toolId);

        [OperationContract]
        [WebInvoke(Method = "DELETE",
            UriTemplate = "tool_table/tool/{id}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void DeleteTool(string id);

        /// <summary>
        /// Edges are added and updated on the same route, told apart by POST versus PUT; the owning
        /// tool comes from the path and the edge travels under the member edge, returned through
        /// ref.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "tool_table/edge/{toolId}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void AddEdge(string toolId, ref EdgeModel edge);

        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/edge/{toolId}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PutEdge(string toolId, ref EdgeModel edge);

        /// <summary>
        /// Deleting an edge needs both the tool id and the edge id in the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE",
            UriTemplate = "tool_table/edge/{toolId}/{edgeId}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void DeleteEdge(string toolId, string edgeId);

        #endregion TOOLS

        #region SHANKS

        /// <summary>
        /// Shank operations follow the tool pattern: list by GET, POST to add, PUT to update with
        /// the ref model under shankData, DELETE by id.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/shanks",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        void GetShanks(out List<ShankModel> shanksData);

        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "tool_table/shank",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void AddShank(ref ShankModel shankData);

        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/shank",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PutShank(ref ShankModel shankData);

        [OperationContract]
        [WebInvoke(Method = "DELETE",
            UriTemplate = "tool_table/shank/{id}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void DeleteShank(string id);


        #endregion SHANKS

        #region POSITIONS

        [OperationContract]
        [WebGet(UriTemplate = "tool_table/positions",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetPositions(out List<PositionModel> positionsData);

        /// <summary>
        /// Positions can be read and updated but this contract offers no add or delete for them;
        /// the update returns the model under position.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/position",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PutPosition(ref PositionModel position);

        #endregion POSITIONS

        #region MAGAZINE
        /// <summary>
        /// This route and tool_table/magazine/tools are both GETs; the literal tools segment wins
        /// over the {magazineId} variable, so a request with tools in that place reaches
        /// GetToolsAndMultiTools instead of this operation.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/magazine/{magazineId}",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetMagazinePositionsWithTools(string magazineId, out List<DemoMagPosDataModel> positionsData);

        /// <summary>
        /// Two out parameters give a reply object with two members, shanks and tools, each a list.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/magazine/tools",
                BodyStyle = WebMessageBodyStyle.Wrapped,
                ResponseFormat = WebMessageFormat.Json)]
        void GetToolsAndMultiTools(out List<ShankModel> shanks, out List<SiemensToolModel> tools);

        /// <summary>
        /// Wrapped applies to the request as well, so the JSON body must hold the list under a
        /// member named magazine, e.g. {"magazine": [ ... ]}, with the magazine id taken from the
        /// path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/magazine/{magazineId}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void UpdateMagazine(string magazineId, List<NewToolInMagazineModel> magazine);

        /// <summary>
        /// Magazine actions are read as one MagazineActionModel under magazinesAction.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/magazines_action",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        void GetMagazinesAction(out MagazineActionModel magazinesAction);
        #endregion MAGAZINE

        #region TOOL MANAGER CONFIGURATION

        /// <summary>
        /// The tool manager configuration comes back as a single DemoToolManagerConfig under
        /// config.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/config",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        void GetToolManagerConfiguration(out DemoToolManagerConfig config);

        #endregion TOOL MANAGER CONFIGURATION

        #region OFFSETS

        /// <summary>
        /// Offsets are read as a list under offsetData from the same route that the PUT updates.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "tool_table/offset",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json)]
        void GetOffsets(out List<OffsetModel> offsetData);

        /// <summary>
        /// The update reads the offset from the offsetData member of the body and, as a ref
        /// parameter, returns its value after the call under that same member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT",
            UriTemplate = "tool_table/offset",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        void PutOffset(ref OffsetModel offsetData);
        #endregion OFFSETS

    }
}
