/// <summary>
/// Gives Flavor001 through Flavor550 fixed integer values in ID, with STRING_COUNT recording the
/// total. The values rise with the name suffix in contiguous runs, and unnamed gaps lie between the
/// runs. Within a run the value is a fixed offset plus the suffix, but each run has its own offset.
/// </summary>
public class FixedStringAppStringD_Flavor
{
 
	/// <summary>
	/// A literal equal to the 550 members of ID. It is not computed, so it stays right only if it
	/// is edited along with the enum.
	/// </summary>
	public const int STRING_COUNT = 550;
	
	/// <summary>
	/// Every member has an explicit value, so the suffix alone never fixes the value. An int cast
	/// from inside a gap is accepted by C# but has no member name.
	/// </summary>
	public enum ID
	{
		 
		/// <summary>
		/// Flavor001 to Flavor005 take 1298 to 1302, so the value is 1297 + suffix in this first
		/// run.
		/// </summary>
		Flavor001 = 1298,
		 
		Flavor002 = 1299,
		 
		Flavor003 = 1300,
		 
		Flavor004 = 1301,
		 
		Flavor005 = 1302,
		 
		/// <summary>
		/// Flavor006 to Flavor008 take 2998 to 3000. The ints from 1303 to 2997 have no name in
		/// this enum.
		/// </summary>
		Flavor006 = 2998,
		 
		Flavor007 = 2999,
		 
		Flavor008 = 3000,
		 
		/// <summary>
		/// The longest run: Flavor009 to Flavor153 take 3269 to 3413, which is 145 values. The
		/// value is 3260 + suffix, e.g. Flavor100 = 3360.
		/// </summary>
		Flavor009 = 3269,
		 
		Flavor010 = 3270,
		 
		Flavor011 = 3271,
		 
		Flavor012 = 3272,
		 
		Flavor013 = 3273,
		 
		Flavor014 = 3274,
		 
		Flavor015 = 3275,
		 
		Flavor016 = 3276,
		 
		Flavor017 = 3277,
		 
		Flavor018 = 3278,
		 
		Flavor019 = 3279,
		 
		Flavor020 = 3280,
		 
		Flavor021 = 3281,
		 
		Flavor022 = 3282,
		 
		Flavor023 = 3283,
		 
		Flavor024 = 3284,
		 
		Flavor025 = 3285,
		 
		Flavor026 = 3286,
		 
		Flavor027 = 3287,
		 
		Flavor028 = 3288,
		 
		Flavor029 = 3289,
		 
		Flavor030 = 3290,
		 
		Flavor031 = 3291,
		 
		Flavor032 = 3292,
		 
		Flavor033 = 3293,
		 
		Flavor034 = 3294,
		 
		Flavor035 = 3295,
		 
		Flavor036 = 3296,
		 
		Flavor037 = 3297,
		 
		Flavor038 = 3298,
		 
		Flavor039 = 3299,
		 
		Flavor040 = 3300,
		 
		Flavor041 = 3301,
		 
		Flavor042 = 3302,
		 
		Flavor043 = 3303,
		 
		Flavor044 = 3304,
		 
		Flavor045 = 3305,
		 
		Flavor046 = 3306,
		 
		Flavor047 = 3307,
		 
		Flavor048 = 3308,
		 
		Flavor049 = 3309,
		 
		Flavor050 = 3310,
		 
		Flavor051 = 3311,
		 
		Flavor052 = 3312,
		 
		Flavor053 = 3313,
		 
		Flavor054 = 3314,
		 
		Flavor055 = 3315,
		 
		Flavor056 = 3316,
		 
		Flavor057 = 3317,
		 
		Flavor058 = 3318,
		 
		Flavor059 = 3319,
		 
		Flavor060 = 3320,
		 
		Flavor061 = 3321,
		 
		Flavor062 = 3322,
		 
		Flavor063 = 3323,
		 
		Flavor064 = 3324,
		 
		Flavor065 = 3325,
		 
		Flavor066 = 3326,
		 
		Flavor067 = 3327,
		 
		Flavor068 = 3328,
		 
		Flavor069 = 3329,
		 
		Flavor070 = 3330,
		 
		Flavor071 = 3331,
		 
		Flavor072 = 3332,
		 
		Flavor073 = 3333,
		 
		Flavor074 = 3334,
		 
		Flavor075 = 3335,
		 
		Flavor076 = 3336,
		 
		Flavor077 = 3337,
		 
		Flavor078 = 3338,
		 
		Flavor079 = 3339,
		 
		Flavor080 = 3340,
		 
		Flavor081 = 3341,
		 
		Flavor082 = 3342,
		 
		Flavor083 = 3343,
		 
		Flavor084 = 3344,
		 
		Flavor085 = 3345,
		 
		Flavor086 = 3346,
		 
		Flavor087 = 3347,
		 
		Flavor088 = 3348,
		 
		Flavor089 = 3349,
		 
		Flavor090 = 3350,
		 
		Flavor091 = 3351,
		 
		Flavor092 = 3352,
		 
		Flavor093 = 3353,
		 
		Flavor094 = 3354,
		 
		Flavor095 = 3355,
		 
		Flavor096 = 3356,
		 
		Flavor097 = 3357,
		 
		Flavor098 = 3358,
		 
		Flavor099 = 3359,
		 
		Flavor100 = 3360,
		 
		Flavor101 = 3361,
		 
		Flavor102 = 3362,
		 
		Flavor103 = 3363,
		 
		Flavor104 = 3364,
		 
		Flavor105 = 3365,
		 
		Flavor106 = 3366,
		 
		Flavor107 = 3367,
		 
		Flavor108 = 3368,
		 
		Flavor109 = 3369,
		 
		Flavor110 = 3370,
		 
		Flavor111 = 3371,
		 
		Flavor112 = 3372,
		 
		Flavor113 = 3373,
		 
		Flavor114 = 3374,
		 
		Flavor115 = 3375,
		 
		Flavor116 = 3376,
		 
		Flavor117 = 3377,
		 
		Flavor118 = 3378,
		 
		Flavor119 = 3379,
		 
		Flavor120 = 3380,
		 
		Flavor121 = 3381,
		 
		Flavor122 = 3382,
		 
		Flavor123 = 3383,
		 
		Flavor124 = 3384,
		 
		Flavor125 = 3385,
		 
		Flavor126 = 3386,
		 
		Flavor127 = 3387,
		 
		Flavor128 = 3388,
		 
		Flavor129 = 3389,
		 
		Flavor130 = 3390,
		 
		Flavor131 = 3391,
		 
		Flavor132 = 3392,
		 
		Flavor133 = 3393,
		 
		Flavor134 = 3394,
		 
		Flavor135 = 3395,
		 
		Flavor136 = 3396,
		 
		Flavor137 = 3397,
		 
		Flavor138 = 3398,
		 
		Flavor139 = 3399,
		 
		Flavor140 = 3400,
		 
		Flavor141 = 3401,
		 
		Flavor142 = 3402,
		 
		Flavor143 = 3403,
		 
		Flavor144 = 3404,
		 
		Flavor145 = 3405,
		 
		Flavor146 = 3406,
		 
		Flavor147 = 3407,
		 
		Flavor148 = 3408,
		 
		Flavor149 = 3409,
		 
		Flavor150 = 3410,
		 
		Flavor151 = 3411,
		 
		Flavor152 = 3412,
		 
		Flavor153 = 3413,
		 
		/// <summary>
		/// Flavor154 to Flavor162 take 3598 to 3606, with value = 3444 + suffix. In the gap before
		/// it, 3414 and 3415 are Item033 and ItemText033 in the sibling enums.
		/// </summary>
		Flavor154 = 3598,
		 
		Flavor155 = 3599,
		 
		Flavor156 = 3600,
		 
		Flavor157 = 3601,
		 
		Flavor158 = 3602,
		 
		Flavor159 = 3603,
		 
		Flavor160 = 3604,
		 
		Flavor161 = 3605,
		 
		Flavor162 = 3606,
		 
		/// <summary>
		/// Flavor163 to Flavor166 take 3645 to 3648.
		/// </summary>
		Flavor163 = 3645,
		 
		Flavor164 = 3646,
		 
		Flavor165 = 3647,
		 
		Flavor166 = 3648,
		 
		/// <summary>
		/// Flavor167 to Flavor179 take 3767 to 3779, with value = 3600 + suffix, e.g. Flavor170 =
		/// 3770.
		/// </summary>
		Flavor167 = 3767,
		 
		Flavor168 = 3768,
		 
		Flavor169 = 3769,
		 
		Flavor170 = 3770,
		 
		Flavor171 = 3771,
		 
		Flavor172 = 3772,
		 
		Flavor173 = 3773,
		 
		Flavor174 = 3774,
		 
		Flavor175 = 3775,
		 
		Flavor176 = 3776,
		 
		Flavor177 = 3777,
		 
		Flavor178 = 3778,
		 
		Flavor179 = 3779,
		 
		/// <summary>
		/// Flavor180 to Flavor189 take 4066 to 4075.
		/// </summary>
		Flavor180 = 4066,
		 
		Flavor181 = 4067,
		 
		Flavor182 = 4068,
		 
		Flavor183 = 4069,
		 
		Flavor184 = 4070,
		 
		Flavor185 = 4071,
		 
		Flavor186 = 4072,
		 
		Flavor187 = 4073,
		 
		Flavor188 = 4074,
		 
		Flavor189 = 4075,
		 
		/// <summary>
		/// Flavor190 to Flavor234 take 4297 to 4341, which is 45 values. The value is 4107 +
		/// suffix, e.g. Flavor200 = 4307.
		/// </summary>
		Flavor190 = 4297,
		 
		Flavor191 = 4298,
		 
		Flavor192 = 4299,
		 
		Flavor193 = 4300,
		 
		Flavor194 = 4301,
		 
		Flavor195 = 4302,
		 
		Flavor196 = 4303,
		 
		Flavor197 = 4304,
		 
		Flavor198 = 4305,
		 
		Flavor199 = 4306,
		 
		Flavor200 = 4307,
		 
		Flavor201 = 4308,
		 
		Flavor202 = 4309,
		 
		Flavor203 = 4310,
		 
		Flavor204 = 4311,
		 
		Flavor205 = 4312,
		 
		Flavor206 = 4313,
		 
		Flavor207 = 4314,
		 
		Flavor208 = 4315,
		 
		Flavor209 = 4316,
		 
		Flavor210 = 4317,
		 
		Flavor211 = 4318,
		 
		Flavor212 = 4319,
		 
		Flavor213 = 4320,
		 
		Flavor214 = 4321,
		 
		Flavor215 = 4322,
		 
		Flavor216 = 4323,
		 
		Flavor217 = 4324,
		 
		Flavor218 = 4325,
		 
		Flavor219 = 4326,
		 
		Flavor220 = 4327,
		 
		Flavor221 = 4328,
		 
		Flavor222 = 4329,
		 
		Flavor223 = 4330,
		 
		Flavor224 = 4331,
		 
		Flavor225 = 4332,
		 
		Flavor226 = 4333,
		 
		Flavor227 = 4334,
		 
		Flavor228 = 4335,
		 
		Flavor229 = 4336,
		 
		Flavor230 = 4337,
		 
		Flavor231 = 4338,
		 
		Flavor232 = 4339,
		 
		Flavor233 = 4340,
		 
		Flavor234 = 4341,
		 
		/// <summary>
		/// Flavor235 to Flavor251 take 4974 to 4990.
		/// </summary>
		Flavor235 = 4974,
		 
		Flavor236 = 4975,
		 
		Flavor237 = 4976,
		 
		Flavor238 = 4977,
		 
		Flavor239 = 4978,
		 
		Flavor240 = 4979,
		 
		Flavor241 = 4980,
		 
		Flavor242 = 4981,
		 
		Flavor243 = 4982,
		 
		Flavor244 = 4983,
		 
		Flavor245 = 4984,
		 
		Flavor246 = 4985,
		 
		Flavor247 = 4986,
		 
		Flavor248 = 4987,
		 
		Flavor249 = 4988,
		 
		Flavor250 = 4989,
		 
		Flavor251 = 4990,
		 
		/// <summary>
		/// Flavor252 to Flavor259 take 5007 to 5014, after a gap of 16 unnamed ints from 4991 to
		/// 5006.
		/// </summary>
		Flavor252 = 5007,
		 
		Flavor253 = 5008,
		 
		Flavor254 = 5009,
		 
		Flavor255 = 5010,
		 
		Flavor256 = 5011,
		 
		Flavor257 = 5012,
		 
		Flavor258 = 5013,
		 
		Flavor259 = 5014,
		 
		/// <summary>
		/// Flavor260 and Flavor261 form a two-value run at 5471 and 5472.
		/// </summary>
		Flavor260 = 5471,
		 
		Flavor261 = 5472,
		 
		/// <summary>
		/// Flavor262 to Flavor271 take 5484 to 5493.
		/// </summary>
		Flavor262 = 5484,
		 
		Flavor263 = 5485,
		 
		Flavor264 = 5486,
		 
		Flavor265 = 5487,
		 
		Flavor266 = 5488,
		 
		Flavor267 = 5489,
		 
		Flavor268 = 5490,
		 
		Flavor269 = 5491,
		 
		Flavor270 = 5492,
		 
		Flavor271 = 5493,
		 
		/// <summary>
		/// Flavor272 to Flavor293 take 5631 to 5652, with value = 5359 + suffix, e.g. Flavor280 =
		/// 5639.
		/// </summary>
		Flavor272 = 5631,
		 
		Flavor273 = 5632,
		 
		Flavor274 = 5633,
		 
		Flavor275 = 5634,
		 
		Flavor276 = 5635,
		 
		Flavor277 = 5636,
		 
		Flavor278 = 5637,
		 
		Flavor279 = 5638,
		 
		Flavor280 = 5639,
		 
		Flavor281 = 5640,
		 
		Flavor282 = 5641,
		 
		Flavor283 = 5642,
		 
		Flavor284 = 5643,
		 
		Flavor285 = 5644,
		 
		Flavor286 = 5645,
		 
		Flavor287 = 5646,
		 
		Flavor288 = 5647,
		 
		Flavor289 = 5648,
		 
		Flavor290 = 5649,
		 
		Flavor291 = 5650,
		 
		Flavor292 = 5651,
		 
		Flavor293 = 5652,
		 
		/// <summary>
		/// Flavor294 to Flavor300 take 5780 to 5786.
		/// </summary>
		Flavor294 = 5780,
		 
		Flavor295 = 5781,
		 
		Flavor296 = 5782,
		 
		Flavor297 = 5783,
		 
		Flavor298 = 5784,
		 
		Flavor299 = 5785,
		 
		Flavor300 = 5786,
		 
		/// <summary>
		/// Flavor301 stands alone at 5809; 5808 and 5810 have no name in this enum.
		/// </summary>
		Flavor301 = 5809,
		 
		/// <summary>
		/// Flavor302 and Flavor303 take 5899 and 5900.
		/// </summary>
		Flavor302 = 5899,
		 
		Flavor303 = 5900,
		 
		/// <summary>
		/// Flavor304 to Flavor312 take 5931 to 5939.
		/// </summary>
		Flavor304 = 5931,
		 
		Flavor305 = 5932,
		 
		Flavor306 = 5933,
		 
		Flavor307 = 5934,
		 
		Flavor308 = 5935,
		 
		Flavor309 = 5936,
		 
		Flavor310 = 5937,
		 
		Flavor311 = 5938,
		 
		Flavor312 = 5939,
		 
		/// <summary>
		/// Flavor313 to Flavor321 take 6210 to 6218.
		/// </summary>
		Flavor313 = 6210,
		 
		Flavor314 = 6211,
		 
		Flavor315 = 6212,
		 
		Flavor316 = 6213,
		 
		Flavor317 = 6214,
		 
		Flavor318 = 6215,
		 
		Flavor319 = 6216,
		 
		Flavor320 = 6217,
		 
		Flavor321 = 6218,
		 
		/// <summary>
		/// Flavor322 and Flavor323 take 6345 and 6346.
		/// </summary>
		Flavor322 = 6345,
		 
		Flavor323 = 6346,
		 
		/// <summary>
		/// Flavor324 to Flavor329 take 6455 to 6460. In the gap after this run, F_Name040 to
		/// F_Name042 (6478 to 6480) and L_Name040 to L_Name042 (6481 to 6483) sit in their own
		/// enums.
		/// </summary>
		Flavor324 = 6455,
		 
		Flavor325 = 6456,
		 
		Flavor326 = 6457,
		 
		Flavor327 = 6458,
		 
		Flavor328 = 6459,
		 
		Flavor329 = 6460,
		 
		/// <summary>
		/// Flavor330 to Flavor335 take 6505 to 6510.
		/// </summary>
		Flavor330 = 6505,
		 
		Flavor331 = 6506,
		 
		Flavor332 = 6507,
		 
		Flavor333 = 6508,
		 
		Flavor334 = 6509,
		 
		Flavor335 = 6510,
		 
		/// <summary>
		/// Flavor336 to Flavor344 take 6663 to 6671.
		/// </summary>
		Flavor336 = 6663,
		 
		Flavor337 = 6664,
		 
		Flavor338 = 6665,
		 
		Flavor339 = 6666,
		 
		Flavor340 = 6667,
		 
		Flavor341 = 6668,
		 
		Flavor342 = 6669,
		 
		Flavor343 = 6670,
		 
		Flavor344 = 6671,
		 
		/// <summary>
		/// Flavor345 stands alone at 6722.
		/// </summary>
		Flavor345 = 6722,
		 
		/// <summary>
		/// Flavor346 to Flavor357 take 6762 to 6773, with value = 6416 + suffix, e.g. Flavor350 =
		/// 6766.
		/// </summary>
		Flavor346 = 6762,
		 
		Flavor347 = 6763,
		 
		Flavor348 = 6764,
		 
		Flavor349 = 6765,
		 
		Flavor350 = 6766,
		 
		Flavor351 = 6767,
		 
		Flavor352 = 6768,
		 
		Flavor353 = 6769,
		 
		Flavor354 = 6770,
		 
		Flavor355 = 6771,
		 
		Flavor356 = 6772,
		 
		Flavor357 = 6773,
		 
		/// <summary>
		/// Flavor358 and Flavor359 take 6929 and 6930.
		/// </summary>
		Flavor358 = 6929,
		 
		Flavor359 = 6930,
		 
		/// <summary>
		/// Flavor360 to Flavor362 take 6954 to 6956.
		/// </summary>
		Flavor360 = 6954,
		 
		Flavor361 = 6955,
		 
		Flavor362 = 6956,
		 
		/// <summary>
		/// Flavor363 to Flavor371 take 6993 to 7001.
		/// </summary>
		Flavor363 = 6993,
		 
		Flavor364 = 6994,
		 
		Flavor365 = 6995,
		 
		Flavor366 = 6996,
		 
		Flavor367 = 6997,
		 
		Flavor368 = 6998,
		 
		Flavor369 = 6999,
		 
		Flavor370 = 7000,
		 
		Flavor371 = 7001,
		 
		/// <summary>
		/// Flavor372 to Flavor379 take 7343 to 7350. Item038 to Item040 and ItemText038 to
		/// ItemText040 (7085 to 7090) fall in the gap before it.
		/// </summary>
		Flavor372 = 7343,
		 
		Flavor373 = 7344,
		 
		Flavor374 = 7345,
		 
		Flavor375 = 7346,
		 
		Flavor376 = 7347,
		 
		Flavor377 = 7348,
		 
		Flavor378 = 7349,
		 
		Flavor379 = 7350,
		 
		/// <summary>
		/// Flavor380 to Flavor389 take 7485 to 7494.
		/// </summary>
		Flavor380 = 7485,
		 
		Flavor381 = 7486,
		 
		Flavor382 = 7487,
		 
		Flavor383 = 7488,
		 
		Flavor384 = 7489,
		 
		Flavor385 = 7490,
		 
		Flavor386 = 7491,
		 
		Flavor387 = 7492,
		 
		Flavor388 = 7493,
		 
		Flavor389 = 7494,
		 
		/// <summary>
		/// Flavor390 to Flavor392 take 7707 to 7709.
		/// </summary>
		Flavor390 = 7707,
		 
		Flavor391 = 7708,
		 
		Flavor392 = 7709,
		 
		/// <summary>
		/// Flavor393 to Flavor398 take 7804 to 7809.
		/// </summary>
		Flavor393 = 7804,
		 
		Flavor394 = 7805,
		 
		Flavor395 = 7806,
		 
		Flavor396 = 7807,
		 
		Flavor397 = 7808,
		 
		Flavor398 = 7809,
		 
		/// <summary>
		/// Flavor399 and Flavor400 take 8026 and 8027. Just below them, ItemText097 is 8009 and
		/// Error_071 is 8014.
		/// </summary>
		Flavor399 = 8026,
		 
		Flavor400 = 8027,
		 
		/// <summary>
		/// Flavor401 to Flavor409 take 8062 to 8070.
		/// </summary>
		Flavor401 = 8062,
		 
		Flavor402 = 8063,
		 
		Flavor403 = 8064,
		 
		Flavor404 = 8065,
		 
		Flavor405 = 8066,
		 
		Flavor406 = 8067,
		 
		Flavor407 = 8068,
		 
		Flavor408 = 8069,
		 
		Flavor409 = 8070,
		 
		/// <summary>
		/// Flavor410 to Flavor415 take 8198 to 8203.
		/// </summary>
		Flavor410 = 8198,
		 
		Flavor411 = 8199,
		 
		Flavor412 = 8200,
		 
		Flavor413 = 8201,
		 
		Flavor414 = 8202,
		 
		Flavor415 = 8203,
		 
		/// <summary>
		/// Flavor416 to Flavor418 take 8235 to 8237.
		/// </summary>
		Flavor416 = 8235,
		 
		Flavor417 = 8236,
		 
		Flavor418 = 8237,
		 
		/// <summary>
		/// Flavor419 to Flavor421 take 8326 to 8328.
		/// </summary>
		Flavor419 = 8326,
		 
		Flavor420 = 8327,
		 
		Flavor421 = 8328,
		 
		/// <summary>
		/// Flavor422 and Flavor423 take 8353 and 8354.
		/// </summary>
		Flavor422 = 8353,
		 
		Flavor423 = 8354,
		 
		/// <summary>
		/// Flavor424 to Flavor443 take 8420 to 8439, which is 20 values. The value is 7996 +
		/// suffix, e.g. Flavor430 = 8426.
		/// </summary>
		Flavor424 = 8420,
		 
		Flavor425 = 8421,
		 
		Flavor426 = 8422,
		 
		Flavor427 = 8423,
		 
		Flavor428 = 8424,
		 
		Flavor429 = 8425,
		 
		Flavor430 = 8426,
		 
		Flavor431 = 8427,
		 
		Flavor432 = 8428,
		 
		Flavor433 = 8429,
		 
		Flavor434 = 8430,
		 
		Flavor435 = 8431,
		 
		Flavor436 = 8432,
		 
		Flavor437 = 8433,
		 
		Flavor438 = 8434,
		 
		Flavor439 = 8435,
		 
		Flavor440 = 8436,
		 
		Flavor441 = 8437,
		 
		Flavor442 = 8438,
		 
		Flavor443 = 8439,
		 
		/// <summary>
		/// Flavor444 and Flavor445 take 8693 and 8694.
		/// </summary>
		Flavor444 = 8693,
		 
		Flavor445 = 8694,
		 
		/// <summary>
		/// Flavor446 to Flavor455 take 9073 to 9082.
		/// </summary>
		Flavor446 = 9073,
		 
		Flavor447 = 9074,
		 
		Flavor448 = 9075,
		 
		Flavor449 = 9076,
		 
		Flavor450 = 9077,
		 
		Flavor451 = 9078,
		 
		Flavor452 = 9079,
		 
		Flavor453 = 9080,
		 
		Flavor454 = 9081,
		 
		Flavor455 = 9082,
		 
		/// <summary>
		/// Flavor456 to Flavor475 take 9163 to 9182, with value = 8707 + suffix, e.g. Flavor460 =
		/// 9167.
		/// </summary>
		Flavor456 = 9163,
		 
		Flavor457 = 9164,
		 
		Flavor458 = 9165,
		 
		Flavor459 = 9166,
		 
		Flavor460 = 9167,
		 
		Flavor461 = 9168,
		 
		Flavor462 = 9169,
		 
		Flavor463 = 9170,
		 
		Flavor464 = 9171,
		 
		Flavor465 = 9172,
		 
		Flavor466 = 9173,
		 
		Flavor467 = 9174,
		 
		Flavor468 = 9175,
		 
		Flavor469 = 9176,
		 
		Flavor470 = 9177,
		 
		Flavor471 = 9178,
		 
		Flavor472 = 9179,
		 
		Flavor473 = 9180,
		 
		Flavor474 = 9181,
		 
		Flavor475 = 9182,
		 
		/// <summary>
		/// Flavor476 to Flavor485 take 9520 to 9529.
		/// </summary>
		Flavor476 = 9520,
		 
		Flavor477 = 9521,
		 
		Flavor478 = 9522,
		 
		Flavor479 = 9523,
		 
		Flavor480 = 9524,
		 
		Flavor481 = 9525,
		 
		Flavor482 = 9526,
		 
		Flavor483 = 9527,
		 
		Flavor484 = 9528,
		 
		Flavor485 = 9529,
		 
		/// <summary>
		/// Flavor486 to Flavor499 take 9713 to 9726.
		/// </summary>
		Flavor486 = 9713,
		 
		Flavor487 = 9714,
		 
		Flavor488 = 9715,
		 
		Flavor489 = 9716,
		 
		Flavor490 = 9717,
		 
		Flavor491 = 9718,
		 
		Flavor492 = 9719,
		 
		Flavor493 = 9720,
		 
		Flavor494 = 9721,
		 
		Flavor495 = 9722,
		 
		Flavor496 = 9723,
		 
		Flavor497 = 9724,
		 
		Flavor498 = 9725,
		 
		Flavor499 = 9726,
		 
		/// <summary>
		/// Flavor500 to Flavor540 take 10074 to 10114, which is 41 values. The value is 9574 +
		/// suffix, e.g. Flavor520 = 10094.
		/// </summary>
		Flavor500 = 10074,
		 
		Flavor501 = 10075,
		 
		Flavor502 = 10076,
		 
		Flavor503 = 10077,
		 
		Flavor504 = 10078,
		 
		Flavor505 = 10079,
		 
		Flavor506 = 10080,
		 
		Flavor507 = 10081,
		 
		Flavor508 = 10082,
		 
		Flavor509 = 10083,
		 
		Flavor510 = 10084,
		 
		Flavor511 = 10085,
		 
		Flavor512 = 10086,
		 
		Flavor513 = 10087,
		 
		Flavor514 = 10088,
		 
		Flavor515 = 10089,
		 
		Flavor516 = 10090,
		 
		Flavor517 = 10091,
		 
		Flavor518 = 10092,
		 
		Flavor519 = 10093,
		 
		Flavor520 = 10094,
		 
		Flavor521 = 10095,
		 
		Flavor522 = 10096,
		 
		Flavor523 = 10097,
		 
		Flavor524 = 10098,
		 
		Flavor525 = 10099,
		 
		Flavor526 = 10100,
		 
		Flavor527 = 10101,
		 
		Flavor528 = 10102,
		 
		Flavor529 = 10103,
		 
		Flavor530 = 10104,
		 
		Flavor531 = 10105,
		 
		Flavor532 = 10106,
		 
		Flavor533 = 10107,
		 
		Flavor534 = 10108,
		 
		Flavor535 = 10109,
		 
		Flavor536 = 10110,
		 
		Flavor537 = 10111,
		 
		Flavor538 = 10112,
		 
		Flavor539 = 10113,
		 
		Flavor540 = 10114,
		 
		/// <summary>
		/// Flavor541 to Flavor544 take 10320 to 10323.
		/// </summary>
		Flavor541 = 10320,
		 
		Flavor542 = 10321,
		 
		Flavor543 = 10322,
		 
		Flavor544 = 10323,
		 
		/// <summary>
		/// The last run, Flavor545 to Flavor550, takes 10497 to 10502, the highest values in this
		/// enum.
		/// </summary>
		Flavor545 = 10497,
		 
		Flavor546 = 10498,
		 
		Flavor547 = 10499,
		 
		Flavor548 = 10500,
		 
		Flavor549 = 10501,
		 
		Flavor550 = 10502,
	}
}
