/*
 * Persists a single string to a file with BinaryFormatter and reads it back, and also deletes
 * files and checks whether they exist. All methods are static and share no state. Save, Load and
 * Remove catch every exception and only log it through Debug.Log, so no I/O error reaches the
 * caller, and Load signals failure only by returning an empty string.
 */
using System.IO;
using System;
using UnityEngine;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public class FileCache
{
    //저장 파일에는 문자열만 들어 있으므로 다른 타입은 허용하지 않는다.
    private sealed class StringOnlyBinder : SerializationBinder
    {
        /// <summary>
        /// Called for each type the formatter has to resolve. Rejecting all of them makes
        /// Deserialize in Load throw SerializationException, which Load catches and logs.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            throw new SerializationException("unexpected type : " + typeName);
        }
    }

    public static void Save(string value, string filePath)
    {
        string strFilePath = filePath;
        FileStream fs = null;
        try
        {
            if (File.Exists(strFilePath) == true)
            {
                // OpenWrite keeps the existing file length, so the new data is written over the
                // old bytes from the start rather than into an emptied file.
                fs = File.OpenWrite(strFilePath);
            }
            else
            {
                fs = File.Create(strFilePath);
            }
            if (fs == null)
            {
                throw new FileNotFoundException();
            }
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(fs, value);
        }
        catch (Exception ex)
        {
            Debug.Log("ex.Message : " + ex.Message);
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
            }
        }
    }

    public static string Load(string filePath)
    {
        string strFilePath = filePath;
        FileStream fs = null;
        // Stays empty when the file is missing or deserialization fails, so callers can't tell
        // those cases from a saved empty string.
        string strResult = "";

        Debug.Log("Load > filePath : " + filePath);

        try
        {
            if (File.Exists(strFilePath) == true)
            {
                fs = File.OpenRead(strFilePath);

                if (fs == null)
                {
                    throw new FileNotFoundException();
                }

                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new StringOnlyBinder();
                // The cast throws InvalidCastException if the stored object is not a string, and
                // that also ends up in the catch below.
                strResult = (string) bf.Deserialize(fs);

                Debug.Log("Load > data : " + strResult);
            }
            else
            {
                Debug.Log("File not found");
            }
        }
        catch (Exception ex)
        {
            Debug.Log("ex.Message : " + ex.Message);
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
            }
        }

        return strResult;
    }

    public static void Remove(string filePath)
    {
        string strFilePath = filePath;
        FileStream fs = null;

        Debug.Log("Remove > filePath : " + filePath);

        try
        {
            if (File.Exists(strFilePath) == true)
            {
                File.Delete(strFilePath);
            }
        }
        catch (Exception ex)
        {
            Debug.Log("ex.Message : " + ex.Message);
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
            }
        }
    }

    public static bool Exist(string filePath)
    {
        String nativeDirectory = filePath;
        // A null path throws NullReferenceException here, and it is not caught. An empty path
        // returns false without touching the file system.
        if (nativeDirectory.Length > 0 && File.Exists(nativeDirectory))
        {
            return true;
        }else
            return false;
    }
}
