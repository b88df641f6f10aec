using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;

namespace Controle_de_estoque
{
    // lê e escreve arquivos ini como as funções de perfil do Windows: seções e chaves sem diferenciar maiúsculas
    internal static class INI
    {
        // devolve o valor da chave, ou "" quando o arquivo, a seção ou a chave não existe
        public static string lerINI(string arquivo, string secao, string chave)
        {
            if (!File.Exists(arquivo))
                return "";
            var linhas = File.ReadAllLines(arquivo).ToList();
            var i = localizar(linhas, secao, chave, out _);
            return i < 0 ? "" : linhas[i].Substring(linhas[i].IndexOf('=') + 1).Trim();
        }

        // cria o arquivo, a seção ou a chave se preciso, ou troca o valor, e deixa o resto como estava
        public static void escreveINI(string arquivo, string secao, string chave, string valor)
        {
            var linhas = File.Exists(arquivo) ? File.ReadAllLines(arquivo).ToList() : new List<string>();
            var i = localizar(linhas, secao, chave, out var fim);
            if (i >= 0)
                linhas[i] = linhas[i].Substring(0, linhas[i].IndexOf('=') + 1) + valor;
            else
            {
                if (fim < 0)
                {
                    linhas.Add("[" + secao + "]");
                    fim = linhas.Count;
                }
                linhas.Insert(fim, chave + "=" + valor);
            }
            File.WriteAllLines(arquivo, linhas);
        }

        // índice da linha da chave na seção (-1 se não existe); fim: depois da última linha da seção (-1 se não existe)
        private static int localizar(List<string> linhas, string secao, string chave, out int fim)
        {
            fim = -1;
            for (int i = 0; i < linhas.Count; i++)
            {
                var linha = linhas[i].Trim();
                if (linha.StartsWith("[") && linha.EndsWith("]"))
                {
                    if (fim >= 0)
                        break;
                    if (Operators.CompareString(linha.Substring(1, linha.Length - 2).Trim(), secao, true) == 0)
                        fim = i + 1;
                }
                else if (fim >= 0 && linha.Length > 0)
                {
                    if (linha.Contains("=") && Operators.CompareString(linha.Substring(0, linha.IndexOf('=')).Trim(), chave, true) == 0)
                        return i;
                    fim = i + 1;
                }
            }
            return -1;
        }
    }
}
