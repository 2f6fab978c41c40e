/*
 * Holds two optional string-to-string dictionaries, each null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

public class TextMap
{
    public Dictionary<string, string>? Text { get; set; }
    public Dictionary<string, string>? Enum { get; set; }
}
