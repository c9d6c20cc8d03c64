// Example of part 001 (AestheticBinding): its helpers called from their public entry, and what they computed.
// The stand-in's Java side of them (stubs/Android/Com/Pager/Sdk/AestheticJavaSide.cs) does the arithmetic.
using System;
using Com.Pager.Sdk;

int white = unchecked((int) 0xFFFFFFFF);
int navy = unchecked((int) 0xFF000080);

Console.WriteLine($"IsColorLight(#FFFFFFFF) = {ColorExtKt.IsColorLight(white)}");
Console.WriteLine($"IsColorLight(#FF000080) = {ColorExtKt.IsColorLight(navy)}");
Console.WriteLine($"DarkenColor(#FFFFFFFF) = #{ColorExtKt.DarkenColor(white):X8}");
Console.WriteLine($"IsNumber(\"123\") = {StringExtKt.IsNumber("123")}");
Console.WriteLine($"IsNumber(\"12a\") = {StringExtKt.IsNumber("12a")}");
Console.WriteLine($"SplitToInts(\"4,8,15\", \",\") = [{string.Join(", ", CollectionExtKt.SplitToInts("4,8,15", ","))}]");
