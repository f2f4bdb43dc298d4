/*
 * Loads an embedded JSON schema once at construction, then turns data-source JSON into typed
 * objects. For each fetch it asks the source for a JSON string keyed by the target class's type
 * name, validates that string against the schema, and then parses it. If the "Error" array has any
 * entries it throws; otherwise each element of the array named after the type becomes a new
 * instance filled by its Parse method. Every failure leaves as an RstDataException: ones already
 * of that type pass through, and others are wrapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NJsonSchema;
using RST.Data;
using RST.Types;
using RstHsaMwRpcClientInterface;
using System.Reflection;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
using System.Text;
using NJsonSchema.Validation;

namespace RST.Data
{
    /// <summary>
    /// Handles reading and parsing of data source information and converting to a list of objects
    /// </summary>
    public class DataListFactory : IDataListFactory<JObject>
    {        
        /// <summary>
        /// Set only by the constructor; ValidateWithSchema refuses to run while it is null.
        /// </summary>
        JsonSchema mSchema;

        public DataListFactory()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The name must match the embedded resource's namespace-qualified name exactly, or no
            // stream is returned and reading fails.
            using (Stream stream = assembly.GetManifestResourceStream("RST.Data.RstDataJsonSchema.json")) // schema file name and namespace must be matched this way. Assembly resource can be checked with "Assembly.GetExecutingAssembly().GetManifestResourceNames();"
            using (StreamReader reader = new StreamReader(stream))
            {
                string schemaData = reader.ReadToEnd();
                // A constructor cannot await, so the async loader is blocked on synchronously.
                mSchema = JsonSchema.FromJsonAsync(schemaData).GetAwaiter().GetResult();          // from json async has come as async async await load function and compiler complains if async is used here
            }
        }

        public List<Tifc> FetchObjectList<Tifc, Tclass>(IRstDataSource source) where Tclass : IRstDataType<JObject>, Tifc, new()
        {
            // The class name is both the key sent to the source and the JSON property read back,
            // e.g. Disk gives GetData("Disk") and root["Disk"].
            string typeName = typeof(Tclass).Name;
            try
            {
                var json = source.GetData(typeName);
                // Validation runs on the raw string, so schema failures are reported before any
                // parse failure.
                ValidateWithSchema(json);

                JObject root;
                try
                {
                    root = JObject.Parse(json);
                }
                catch
                {
                    // The parser's own exception is discarded; only this message reaches the
                    // caller.
                    throw new RstDataException($"Recieved MW data for {typeof(Tclass).Name} type is empty or in incorrect format.");
                }

                // Check for errors
                List<IRstDataError> errors = ParseJsonTypeData<IRstDataError, RstDataException>("Error", root);
                // Any error entry aborts the whole fetch, even when the requested type's array is
                // present too.
                if (errors.Count > 0)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (var error in errors)
                    {
                        stringBuilder.AppendLine(string.Format("ErrorCode: {0} :{1}.", error.ErrorCode, error.ErrorMessage));
                    }
                    throw new RstDataException(string.Format("{0} error(s) occured during data read: {1}", errors.Count, stringBuilder));
                }
                // E.g. {"Disk":[{...},{...}]} yields two Disk objects in array order.
                return ParseJsonTypeData<Tifc, Tclass>(typeName, root);
            }
            catch (RstDataException)
            {
                // Already in the caller-facing type, so it is rethrown unwrapped rather than
                // wrapped a second time.
                throw;
            }
            catch (COMException everything)
            {
                throw new RstDataException(everything);
            }
            catch (Exception everything)
            {
                throw new RstDataException(everything);
            }
        }

        private List<Tifc> ParseJsonTypeData<Tifc, Tclass>(string typeName, JObject jsonRoot) where Tclass : IRstDataType<JObject>, Tifc, new()
        {
            var parsedDataList = new List<Tifc>();
            // A missing property gives null here, which yields an empty list rather than an error.
            var dataArray = jsonRoot.Value<JArray>(typeName);
            if (dataArray != null)
            {
                // Each element is cast to JObject; a non-object element throws, and the caller
                // wraps that.
                foreach (JObject data in dataArray)
                {
                    Tclass item = new Tclass();
                    item.Parse(data);
                    parsedDataList.Add(item);
                }
            }
            return parsedDataList;
        }

        private void ValidateWithSchema(string dataIn)
        {
            if(mSchema == null) throw new RstDataException("ValidateWithSchema failed: schema not loaded");

            // All validation errors are collected and numbered from 1 in the thrown message.
            var validationErrors = mSchema.Validate(dataIn);

            if (validationErrors.Count != 0)
            {
                StringBuilder error = new StringBuilder();

                error.AppendLine("Received MW data which failed json schema validation.");
                int errorNum = 1;
                foreach (var validationError in validationErrors)
                {
                    error.AppendLine(string.Format("#{0} : {1}",errorNum++, validationError.ToString()));
                }

                throw new RstDataException(error.ToString());
            }
        }
    }
}
