namespace ElroFen.Properties
{
    /// <summary>
    ///   Classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class Translations
    {

        /// <summary>
        ///   Traduz Select data
        ///   para Selecionar os dados.
        /// </summary>
        public static string SELECT_DATA
        {
            get
            {
                return ResourceManager.GetString("SELECT_DATA", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the data source
        ///   para Selecione a origem dos dados.
        /// </summary>
        public static string SELECT_DATA_SOURCE
        {
            get
            {
                return ResourceManager.GetString("SELECT_DATA_SOURCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select map shapes
        ///   para Selecionar as formas de mapa.
        /// </summary>
        public static string SELECT_MAP_SHAPES
        {
            get
            {
                return ResourceManager.GetString("SELECT_MAP_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select mekko shapes
        ///   para Selecionar as formas de mekko.
        /// </summary>
        public static string SELECT_MEKKO_SHAPES
        {
            get
            {
                return ResourceManager.GetString("SELECT_MEKKO_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select merged cells
        ///   para Selecionar células mescladas.
        /// </summary>
        public static string SELECT_MERGED_CELLS
        {
            get
            {
                return ResourceManager.GetString("SELECT_MERGED_CELLS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select merged cells
        ///   para Selecionar células mescladas.
        /// </summary>
        public static string SELECT_MERGED_CELLS_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_MERGED_CELLS_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select new row styles
        ///   para Selecionar novos estilos de linha.
        /// </summary>
        public static string SELECT_NEW_ROW_STYLES
        {
            get
            {
                return ResourceManager.GetString("SELECT_NEW_ROW_STYLES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select column or range of columns e.g.,A:A
        ///   para Selecione uma coluna ou intervalo de colunas p. ex. A:A.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the cell that contains the value to link in your PowerPoint text.
        ///   para Selecione a célula que contém o valor que será vinculado no texto do PowerPoint..
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT" +
                        "_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the destination range
        ///   para Selecione o intervalo de destino.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the destination range:
        ///   para Selecione o intervalo de destino:.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range containing the characters to addˆ
        ///   para Selecione o intervalo que contém os caracteres a serem adicionados^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to concatenateˆ
        ///   para Selecione o intervalo a concatenar^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_CONCATENATE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_CONCATENATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to copy:
        ///   para Selecione o intervalo a copiar:.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to flip columns
        ///   para Selecione o intervalo para inverter colunas.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_COLUMNS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_COLUMNS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to flip rows
        ///   para Selecione o intervalo para virar linhas.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_ROWS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_ROWS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to lower caseˆ
        ///   para Selecione o intervalo para mudar para minúsculas^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to Proper caseˆ
        ///   para Selecione o intervalo para mudar para a caixa Adequada^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to sentence caseˆ
        ///   para Selecione o intervalo a ser alterado para maiúsculas e minúsculas^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to toggle positionˆ
        ///   para Selecione o intervalo para alternar para alternar posição^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to upper caseˆ
        ///   para Selecione o intervalo para mudar para ˆ maiúsculasˆ.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to transpose
        ///   para Selecione o intervalo para transportar.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_TRANSPOSE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_TRANSPOSE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to which you want to add characterssˆ
        ///   para Selecione o intervalo a que deseja adicionar caracteres^.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to wham you want to remove characterssˆ
        ///   para Selecione o intervalo para chicote você quer remover caracteresˆ.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the table to unpivot including headers
        ///   para Selecione a tabela a dessinando , incluindo cabeçalhos.
        /// </summary>
        public static string SELECT_RANGE_TEXT_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TEXT_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select column or range of columns (e.g.,A:A)
        ///   para Selecione uma coluna ou intervalo de colunas (por exemplo, A:A).
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the cell that contains the value to link
        ///   para Selecione a célula que contém o valor a vincular.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT_TEXT
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_CELL_THAT_CONTAINS_THE_VALUE_TO_LINK_IN_YOUR_POWERPOINT" +
                        "_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the destination
        ///   para Selecionar o destino.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the destination:
        ///   para Selecionar o destino:.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range containing the characters to add
        ///   para Selecione o intervalo que contém os caracteres a serem adicionados.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_CONTAINING_THE_CHARACTERS_TO_ADD", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to concatenate
        ///   para Selecione o intervalo a concatenar.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_CONCATENATE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_CONCATENATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to copy:
        ///   para Selecione o intervalo a copiar:.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to flip columns
        ///   para Selecione o intervalo para inverter colunas.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_COLUMNS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_COLUMNS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to flip rows
        ///   para Selecione o intervalo para virar linhas.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_ROWS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_ROWS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to lower case
        ///   para Selecione o intervalo para alternar em caso inferior.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to Proper case
        ///   para Selecione o intervalo para mudar para o caso adequado.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to sentence case
        ///   para Selecione o intervalo a ser alterado para maiúsculas e minúsculas.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to toggle position
        ///   para Selecione o intervalo para alternar para alternar posição.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to switch to upper case
        ///   para Selecione o intervalo para mudar para o caso superior.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to transpose
        ///   para Selecione o intervalo para transportar.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_TRANSPOSE
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_TRANSPOSE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to which you want to add characters
        ///   para Selecione o intervalo a que deseja adicionar caracteres.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_ADD_CHARACTERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the range to wham you want to remove characterss
        ///   para Selecione o intervalo para chicote você quer remover caracteres.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_WHICH_YOU_WANT_TO_REMOVE_CHARACTERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the table to unpivot including headers
        ///   para Selecione a tabela a dessinando , incluindo cabeçalhos.
        /// </summary>
        public static string SELECT_RANGE_TITLE_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS
        {
            get
            {
                return ResourceManager.GetString("SELECT_RANGE_TITLE_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select sankey shapes
        ///   para Selecionar formas sankey.
        /// </summary>
        public static string SELECT_SANKEY_SHAPES
        {
            get
            {
                return ResourceManager.GetString("SELECT_SANKEY_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same fill color
        ///   para Selecionar formas com a mesma cor de preenchimento.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_FILL_COLOR_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_FILL_COLOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same font color
        ///   para Selecionar formas com a mesma cor da fonte.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_FONT_COLOR_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_FONT_COLOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same font name
        ///   para Selecionar formas com o mesmo nome de fonte.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_FONT_NAME_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_FONT_NAME_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same fonst size
        ///   para Selecionar formas com o mesmo tamanho sem letras.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_FONT_SIZE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_FONT_SIZE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same height
        ///   para Selecionar formas com a mesma altura.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_HEIGHT_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_HEIGHT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same line arrow begin and end style
        ///   para Selecionar formas com o mesmo início e fim da flecha de linha.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_AND_ARROW_END_STYLE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_AND_ARROW_END_STYLE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same line arrow begin style
        ///   para Selecionar formas com o mesmo início do estilo da flecha da linha.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_STYLE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_BEGIN_STYLE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same line arrow end style
        ///   para Selecionar formas com o mesmo fim da seta de linha.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_END_STYLE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_ARROW_END_STYLE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same line color
        ///   para Selecionar formas com a mesma cor de linha.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_OUTLINE_COLOR_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_COLOR_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same line dash style
        ///   para Selecionar formas com o mesmo estilo de traço de linha.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_OUTLINE_DASH_STYLE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_DASH_STYLE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same line weight
        ///   para Selecionar formas com o mesmo peso de linha.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_OUTLINE_WEIGHT_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_OUTLINE_WEIGHT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same name
        ///   para Selecionar formas com o mesmo nome.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_SHAPE_NAME_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_SHAPE_NAME_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same type
        ///   para Selecionar formas com o mesmo tipo.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_SHAPE_TYPE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_SHAPE_TYPE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same size
        ///   para Selecionar formas com o mesmo tamanho.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_SIZE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_SIZE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same text
        ///   para Selecionar formas com o mesmo texto.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_TEXT_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_TEXT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select shapes with the same width
        ///   para Selecionar formas com a mesma largura.
        /// </summary>
        public static string SELECT_SHAPES_WITH_THE_SAME_WIDTH_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SHAPES_WITH_THE_SAME_WIDTH_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select similar shapes
        ///   para Selecionar formas semelhantes.
        /// </summary>
        public static string SELECT_SIMILAR_SHAPES_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SIMILAR_SHAPES_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select source
        ///   para Selecionar fonte.
        /// </summary>
        public static string SELECT_SOURCE
        {
            get
            {
                return ResourceManager.GetString("SELECT_SOURCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the color(s) you want to replace
        ///   para Selecione a(s) cor(es) que deseja substituir.
        /// </summary>
        public static string SELECT_THE_COLOR_S_YOU_WANT_TO_REPLACE
        {
            get
            {
                return ResourceManager.GetString("SELECT_THE_COLOR_S_YOU_WANT_TO_REPLACE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the format characteristics to be pasted
        ///   para Selecione as características de formato a serem coladas.
        /// </summary>
        public static string SELECT_THE_FORMAT_CHARACTERISTICS_TO_BE_PASTED
        {
            get
            {
                return ResourceManager.GetString("SELECT_THE_FORMAT_CHARACTERISTICS_TO_BE_PASTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the new color to apply
        ///   para Selecione a nova cor a ser aplicada.
        /// </summary>
        public static string SELECT_THE_NEW_COLOR_TO_APPLY
        {
            get
            {
                return ResourceManager.GetString("SELECT_THE_NEW_COLOR_TO_APPLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select the scope of application
        ///   para Selecione o escopo do aplicativo.
        /// </summary>
        public static string SELECT_THE_SCOPE_OF_APPLICATION
        {
            get
            {
                return ResourceManager.GetString("SELECT_THE_SCOPE_OF_APPLICATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select tornado shapes
        ///   para Selecione formas tornados.
        /// </summary>
        public static string SELECT_TORNADO_SHAPES
        {
            get
            {
                return ResourceManager.GetString("SELECT_TORNADO_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select/unselect all
        ///   para Selecionar/não Selecionar tudo.
        /// </summary>
        public static string SELECT_UNSELECT_ALL
        {
            get
            {
                return ResourceManager.GetString("SELECT_UNSELECT_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select visible cells
        ///   para Selecionar células visíveis.
        /// </summary>
        public static string SELECT_VISIBLE_CELLS
        {
            get
            {
                return ResourceManager.GetString("SELECT_VISIBLE_CELLS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select visible cells
        ///   para Selecionar células visíveis.
        /// </summary>
        public static string SELECT_VISIBLE_CELLS_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SELECT_VISIBLE_CELLS_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Select waterfall shapes
        ///   para Selecione as formas de cachoeira.
        /// </summary>
        public static string SELECT_WATERFALL_SHAPES
        {
            get
            {
                return ResourceManager.GetString("SELECT_WATERFALL_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Selected shapes
        ///   para Formas selecionadas.
        /// </summary>
        public static string SELECTED_SHAPES
        {
            get
            {
                return ResourceManager.GetString("SELECTED_SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Selection
        ///   para Seleção.
        /// </summary>
        public static string SELECTION
        {
            get
            {
                return ResourceManager.GetString("SELECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Selective formatting
        ///   para Formatação seletiva.
        /// </summary>
        public static string SELECTIVE_FORMATTING
        {
            get
            {
                return ResourceManager.GetString("SELECTIVE_FORMATTING", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send
        ///   para Enviar.
        /// </summary>
        public static string SEND
        {
            get
            {
                return ResourceManager.GetString("SEND", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send all slides as pdf
        ///   para Enviar todos os slides como pdf.
        /// </summary>
        public static string SEND_ALL_SLIDES_AS_PDF
        {
            get
            {
                return ResourceManager.GetString("SEND_ALL_SLIDES_AS_PDF", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send all slides as png
        ///   para Enviar todos os slides como png.
        /// </summary>
        public static string SEND_ALL_SLIDES_AS_PNG
        {
            get
            {
                return ResourceManager.GetString("SEND_ALL_SLIDES_AS_PNG", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send all slides as ppsx
        ///   para Enviar todos os slides como ppsx.
        /// </summary>
        public static string SEND_ALL_SLIDES_AS_PPSX
        {
            get
            {
                return ResourceManager.GetString("SEND_ALL_SLIDES_AS_PPSX", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send all slides as pptx
        ///   para Enviar todos os slides como pptx.
        /// </summary>
        public static string SEND_ALL_SLIDES_AS_PPTX
        {
            get
            {
                return ResourceManager.GetString("SEND_ALL_SLIDES_AS_PPTX", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send as attachment
        ///   para Enviar como anexo.
        /// </summary>
        public static string SEND_AS_ATTACHMENT_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SEND_AS_ATTACHMENT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send code
        ///   para Enviar código.
        /// </summary>
        public static string SEND_CODE
        {
            get
            {
                return ResourceManager.GetString("SEND_CODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send this document as attachment
        ///   para Envie este documento como anexo.
        /// </summary>
        public static string SEND_DOCUMENT_AS_ATTACHMENT
        {
            get
            {
                return ResourceManager.GetString("SEND_DOCUMENT_AS_ATTACHMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send selected slides as pdf
        ///   para Enviar slides selecionados como pdf.
        /// </summary>
        public static string SEND_SELECTED_SLIDES_AS_PDF
        {
            get
            {
                return ResourceManager.GetString("SEND_SELECTED_SLIDES_AS_PDF", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send selected slides as png
        ///   para Enviar slides selecionados como png.
        /// </summary>
        public static string SEND_SELECTED_SLIDES_AS_PNG
        {
            get
            {
                return ResourceManager.GetString("SEND_SELECTED_SLIDES_AS_PNG", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send selected slides as ppsx
        ///   para Enviar slides selecionados como ppsx.
        /// </summary>
        public static string SEND_SELECTED_SLIDES_AS_PPSX
        {
            get
            {
                return ResourceManager.GetString("SEND_SELECTED_SLIDES_AS_PPSX", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send selected slides as pptx
        ///   para Enviar slides selecionados como pptx.
        /// </summary>
        public static string SEND_SELECTED_SLIDES_AS_PPTX
        {
            get
            {
                return ResourceManager.GetString("SEND_SELECTED_SLIDES_AS_PPTX", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send this document as attachment in a new Outlook email
        ///   para Envie este documento como anexo em um novo e-mail do Outlook.
        /// </summary>
        public static string SEND_THIS_DOCUMENT_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL
        {
            get
            {
                return ResourceManager.GetString("SEND_THIS_DOCUMENT_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send this workbook as attachment in a new Outlook email
        ///   para Envie esta pasta de trabalho como anexo em um novo e-mail do Outlook.
        /// </summary>
        public static string SEND_THIS_WORKBOOK_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL
        {
            get
            {
                return ResourceManager.GetString("SEND_THIS_WORKBOOK_AS_ATTACHMENT_IN_A_NEW_OUTLOOK_EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send workbook
        ///   para Enviar pasta de trabalho.
        /// </summary>
        public static string SEND_WORKBOOK
        {
            get
            {
                return ResourceManager.GetString("SEND_WORKBOOK", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Send workbook as attachment
        ///   para Enviar pasta de trabalho como anexo.
        /// </summary>
        public static string SEND_WORKBOOK_AS_ATTACHMENT
        {
            get
            {
                return ResourceManager.GetString("SEND_WORKBOOK_AS_ATTACHMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Sentence case
        ///   para Caso frase.
        /// </summary>
        public static string SENTENCE_CASE
        {
            get
            {
                return ResourceManager.GetString("SENTENCE_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Sentence case
        ///   para Caso frase.
        /// </summary>
        public static string SENTENCE_CASE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SENTENCE_CASE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Separator:
        ///   para Separador:.
        /// </summary>
        public static string SEPARATOR_COLON
        {
            get
            {
                return ResourceManager.GetString("SEPARATOR_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Sepia
        ///   para .
        /// </summary>
        public static string SEPIA
        {
            get
            {
                return ResourceManager.GetString("SEPIA", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Series
        ///   para Série.
        /// </summary>
        public static string SERIES
        {
            get
            {
                return ResourceManager.GetString("SERIES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Series:
        ///   para Séries:.
        /// </summary>
        public static string SERIES_COLON
        {
            get
            {
                return ResourceManager.GetString("SERIES_COLON", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Series options
        ///   para Opções de série.
        /// </summary>
        public static string SERIES_OPTIONS
        {
            get
            {
                return ResourceManager.GetString("SERIES_OPTIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Series>
        ///   para Séries>.
        /// </summary>
        public static string SERIES_SHARP
        {
            get
            {
                return ResourceManager.GetString("SERIES_SHARP", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Service not found for the active document
        ///   para O serviço não foi encontrado para o documento ativo.
        /// </summary>
        public static string SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT
        {
            get
            {
                return ResourceManager.GetString("SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Set as default theme
        ///   para Definir como tema padrão.
        /// </summary>
        public static string SET_AS_DEFAULT_THEME
        {
            get
            {
                return ResourceManager.GetString("SET_AS_DEFAULT_THEME", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Set as layout for:
        ///   para Definir como layout para:.
        /// </summary>
        public static string SET_AS_LAYOUT_FOR
        {
            get
            {
                return ResourceManager.GetString("SET_AS_LAYOUT_FOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Set same height
        ///   para Definir mesma altura.
        /// </summary>
        public static string SET_SAME_HEIGHT_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SET_SAME_HEIGHT_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Set shape(s) to same size as selected shape
        ///   para Defina(s) forma(s) para o mesmo tamanho da forma selecionada.
        /// </summary>
        public static string SET_SAME_SIZE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SET_SAME_SIZE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Set same width
        ///   para Definir a mesma largura.
        /// </summary>
        public static string SET_SAME_WIDTH_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SET_SAME_WIDTH_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Settings
        ///   para Definições.
        /// </summary>
        public static string SETTINGS
        {
            get
            {
                return ResourceManager.GetString("SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Seventies Vibe
        ///   para Vibração dos anos setenta.
        /// </summary>
        public static string SEVENTIES_VIBE
        {
            get
            {
                return ResourceManager.GetString("SEVENTIES_VIBE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape
        ///   para Forma.
        /// </summary>
        public static string SHAPE
        {
            get
            {
                return ResourceManager.GetString("SHAPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape carousel
        ///   para Carrossel de forma.
        /// </summary>
        public static string SHAPE_CAROUSEL
        {
            get
            {
                return ResourceManager.GetString("SHAPE_CAROUSEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape effects
        ///   para Efeitos da forma.
        /// </summary>
        public static string SHAPE_EFFECTS
        {
            get
            {
                return ResourceManager.GetString("SHAPE_EFFECTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape effects
        ///   para Efeitos da forma.
        /// </summary>
        public static string SHAPE_EFFECTS_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SHAPE_EFFECTS_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape fill
        ///   para Preenchimento de forma.
        /// </summary>
        public static string SHAPE_FILL_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SHAPE_FILL_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape Format
        ///   para Formato da figura.
        /// </summary>
        public static string SHAPE_FORMAT
        {
            get
            {
                return ResourceManager.GetString("SHAPE_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape name
        ///   para Nome da forma.
        /// </summary>
        public static string SHAPE_NAME
        {
            get
            {
                return ResourceManager.GetString("SHAPE_NAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape outline
        ///   para Esboço da forma.
        /// </summary>
        public static string SHAPE_OUTLINE_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SHAPE_OUTLINE_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape position
        ///   para Posição da forma.
        /// </summary>
        public static string SHAPE_POSITION
        {
            get
            {
                return ResourceManager.GetString("SHAPE_POSITION", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape size
        ///   para Tamanho da figura.
        /// </summary>
        public static string SHAPE_SIZE
        {
            get
            {
                return ResourceManager.GetString("SHAPE_SIZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape type
        ///   para Tipo de forma.
        /// </summary>
        public static string SHAPE_TYPE
        {
            get
            {
                return ResourceManager.GetString("SHAPE_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape(s)
        ///   para Formas.
        /// </summary>
        public static string SHAPES
        {
            get
            {
                return ResourceManager.GetString("SHAPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shape(s)
        ///   para Formas.
        /// </summary>
        public static string SHAPES_PROPER_CASE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_PROPER_CASE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same fill color
        ///   para Formas com a mesma cor de preenchimento.
        /// </summary>
        public static string SHAPES_WITH_SAME_FILL_COLOR
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_FILL_COLOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same font color
        ///   para Formas com a mesma cor de fonte.
        /// </summary>
        public static string SHAPES_WITH_SAME_FONT_COLOR
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_FONT_COLOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same font name
        ///   para Formas com o mesmo nome de fonte.
        /// </summary>
        public static string SHAPES_WITH_SAME_FONT_NAME
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_FONT_NAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same font size
        ///   para Formas com o mesmo tamanho de fonte.
        /// </summary>
        public static string SHAPES_WITH_SAME_FONT_SIZE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_FONT_SIZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same height
        ///   para Formas com a mesma altura.
        /// </summary>
        public static string SHAPES_WITH_SAME_HEIGHT
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_HEIGHT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same line arrow begin and end style
        ///   para Formas com o mesmo início e fim da flecha de linha.
        /// </summary>
        public static string SHAPES_WITH_SAME_LINE_ARROW_BEGIN_AND_END_STYLE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_LINE_ARROW_BEGIN_AND_END_STYLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same line arrow begin style
        ///   para Formas com o mesmo início do estilo de flecha da linha.
        /// </summary>
        public static string SHAPES_WITH_SAME_LINE_ARROW_BEGIN_STYLE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_LINE_ARROW_BEGIN_STYLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same line arrow end style
        ///   para Formas com o mesmo fim da seta de linha.
        /// </summary>
        public static string SHAPES_WITH_SAME_LINE_ARROW_END_STYLE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_LINE_ARROW_END_STYLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same line color
        ///   para Formas com a mesma cor da linha.
        /// </summary>
        public static string SHAPES_WITH_SAME_LINE_COLOR
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_LINE_COLOR", resourceCulture);
            }
        }

        public static string SHAPES_WITH_SAME_LINE_DASH_STYLE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_LINE_DASH_STYLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same line weight
        ///   para Formas com o mesmo peso de linha.
        /// </summary>
        public static string SHAPES_WITH_SAME_LINE_WEIGHT
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_LINE_WEIGHT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same name
        ///   para Formas com o mesmo nome.
        /// </summary>
        public static string SHAPES_WITH_SAME_NAME
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_NAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same size
        ///   para Formas com o mesmo tamanho.
        /// </summary>
        public static string SHAPES_WITH_SAME_SIZE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_SIZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same text
        ///   para Formas com o mesmo texto.
        /// </summary>
        public static string SHAPES_WITH_SAME_TEXT
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_TEXT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same type
        ///   para Formas com o mesmo tipo.
        /// </summary>
        public static string SHAPES_WITH_SAME_TYPE
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shapes with the same width
        ///   para Formas com a mesma largura.
        /// </summary>
        public static string SHAPES_WITH_SAME_WIDTH
        {
            get
            {
                return ResourceManager.GetString("SHAPES_WITH_SAME_WIDTH", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shift cells left
        ///   para Mudar células para a esquerda.
        /// </summary>
        public static string SHIFT_CELLS_LEFT
        {
            get
            {
                return ResourceManager.GetString("SHIFT_CELLS_LEFT", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Shift cells up
        ///   para Mover células para cima.
        /// </summary>
        public static string SHIFT_CELLS_UP
        {
            get
            {
                return ResourceManager.GetString("SHIFT_CELLS_UP", resourceCulture);
            }
        }

        /// <summary>
        ///   Traduz Activate selection mode
        ///   para Ativar o modo de seleção.
        /// </summary>
        public static string SHORTCUT_ACTIVATE_SELECTION_MODE
        {
            get
            {
                return ResourceManager.GetString("SHORTCUT_ACTIVATE_SELECTION_MODE", resourceCulture);
            }
        }
    }
}
