/*
 * Generic base for the JSON converters: its protected virtual hooks return empty text, default(T)
 * or null, and subclasses declare same-named public methods that hide them rather than override
 * them.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseConverter<T>
{
  public BaseConverter()
  {

  }

  protected virtual string convertToJson(T t)
  {
    return string.Empty;
  }

  protected virtual string convertToJson(List<T> listItems)
  {
    return string.Empty;
  }

  protected virtual T convertObject(string data)
  {
    return default(T);
  }

  protected virtual List<T> convertListObject(string data)
  {
    return null;
  }
}
