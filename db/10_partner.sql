-- 거래처: 거래처 테이블, 기초 거래처, 거래처 관리(CustManager)와 거래처 등록(CustManagerPopup)의 프로시저

CREATE TABLE CUST_INFO (
    COMP_CD         VARCHAR(10)  NOT NULL,
    CUST_CD         VARCHAR(10)  NOT NULL,
    CUST_KIND       VARCHAR(10)  NULL,          -- 공통코드 C06 (분류)
    CUST_NM         VARCHAR(100) NOT NULL,      -- 거래처명(계산서명)
    CUST_ENG_NM     VARCHAR(100) NULL,
    CUST_SMP_NM     VARCHAR(100) NULL,          -- 약어명(약식상호)
    INIT_WORD_NM    VARCHAR(50)  NULL,
    DEAL_YN         CHAR(1)      NOT NULL DEFAULT 'Y',
    DEAL_START_DT   DATE         NULL,
    DEAL_FINISH_DT  DATE         NULL,
    GRADE_CD        VARCHAR(10)  NULL,          -- 공통코드 C07
    FORN_YN         CHAR(1)      NOT NULL DEFAULT 'N',
    NATN_CD         VARCHAR(10)  NULL,          -- 공통코드 C02
    EXCH_CURR       VARCHAR(10)  NULL,          -- 공통코드 C05
    VAT_CD          VARCHAR(10)  NULL,          -- 공통코드 C01
    POST_NO         VARCHAR(10)  NULL,
    ADDR1           VARCHAR(200) NULL,
    ADDR2           VARCHAR(200) NULL,
    TEL_NO          VARCHAR(30)  NULL,
    FAX_NO          VARCHAR(30)  NULL,
    EMAIL           VARCHAR(100) NULL,
    HOMEPAGE        VARCHAR(200) NULL,
    BIZ_NO          VARCHAR(20)  NULL,
    OWNER_NM        VARCHAR(50)  NULL,
    OWNER_TEL_NO    VARCHAR(30)  NULL,
    COND_NM         VARCHAR(100) NULL,          -- 업태
    EVNT_NM         VARCHAR(100) NULL,          -- 종목
    DEL_YN          CHAR(1)      NOT NULL DEFAULT 'N',
    MGR_NM          VARCHAR(50)  NULL,
    MGR_TEL_NO      VARCHAR(30)  NULL,
    MGR_EMAIL       VARCHAR(100) NULL,
    REMARK          VARCHAR(500) NULL,
    REG_ID          VARCHAR(20)  NULL,
    REG_DT          DATETIME     NULL,
    MOD_ID          VARCHAR(20)  NULL,
    MOD_DT          DATETIME     NULL,
    PRIMARY KEY (COMP_CD, CUST_CD)
);

-- 기초 거래처
--   본사(01): C0004 거래 중지, C0005 사용안함(삭제 표시), C0006 해외 거래처
--   제2공장(02): C0003 거래 중지, C0004 사용안함(삭제 표시)
INSERT INTO CUST_INFO
 (COMP_CD, CUST_CD, CUST_KIND, CUST_NM, CUST_ENG_NM, CUST_SMP_NM, INIT_WORD_NM, DEAL_YN, DEAL_START_DT, DEAL_FINISH_DT,
  GRADE_CD, FORN_YN, NATN_CD, EXCH_CURR, VAT_CD, POST_NO, ADDR1, ADDR2, TEL_NO, FAX_NO, EMAIL, HOMEPAGE,
  BIZ_NO, OWNER_NM, OWNER_TEL_NO, COND_NM, EVNT_NM, DEL_YN, MGR_NM, MGR_TEL_NO, MGR_EMAIL, REMARK, REG_ID, REG_DT)
VALUES
 ('01', 'C0001', '02', '한빛상사(주)', 'Hanbit Trading', '한빛상사', 'HB', 'Y', '2020-01-01', NULL,
  'A', 'N', 'KR', 'KRW', '01', '04524', '서울특별시 중구 세종대로 110', '3층', '02-123-4567', '02-123-4568', 'info@hanbit.co.kr', 'www.hanbit.co.kr',
  '101-81-12345', '김한빛', '010-1111-2222', '도소매', '철강재', 'N', '이담당', '02-123-4569', 'lee@hanbit.co.kr', '주 거래처', 'admin', NOW()),
 ('01', 'C0002', '01', '대한철강(주)', 'Daehan Steel', '대한철강', 'DH', 'Y', '2019-03-15', NULL,
  'B', 'N', 'KR', 'KRW', '01', '48058', '부산광역시 해운대구 센텀중앙로 55', NULL, '051-700-1000', NULL, 'sales@daehansteel.co.kr', NULL,
  '602-81-23456', '박대한', '010-2222-3333', '제조', '강판', 'N', '최구매', '051-700-1001', NULL, NULL, 'admin', NOW()),
 ('01', 'C0003', '03', '(주)미래물산', 'Mirae Corp.', '미래물산', 'MR', 'Y', '2021-07-01', NULL,
  'B', 'N', 'KR', 'KRW', '01', '34126', '대전광역시 유성구 대학로 99', NULL, '042-555-1234', NULL, NULL, NULL,
  '305-81-34567', '정미래', NULL, '도소매', '기계부품', 'N', NULL, NULL, NULL, NULL, 'admin', NOW()),
 ('01', 'C0004', '05', '서울운송', 'Seoul Logistics', '서울운송', 'SL', 'N', '2018-01-01', '2023-12-31',
  'C', 'N', 'KR', 'KRW', '01', '06164', '서울특별시 강남구 영동대로 513', NULL, '02-555-7000', NULL, NULL, NULL,
  '220-81-45678', '한운송', NULL, '운수', '화물운송', 'N', NULL, NULL, NULL, '거래 중지', 'admin', NOW()),
 ('01', 'C0005', '02', '구일기업', NULL, '구일기업', 'GI', 'N', '2015-05-01', '2022-06-30',
  'C', 'N', 'KR', 'KRW', '01', NULL, NULL, NULL, '031-900-9000', NULL, NULL, NULL,
  '130-81-56789', '구일', NULL, '도소매', '잡화', 'Y', NULL, NULL, NULL, '폐업(사용안함)', 'admin', NOW()),
 ('01', 'C0006', '01', 'Global Parts Inc.', 'Global Parts Inc.', 'Global Parts', 'GP', 'Y', '2022-02-01', NULL,
  'A', 'Y', 'US', 'USD', '02', NULL, '100 Main St, San Jose, CA', NULL, '+1-408-555-0100', NULL, 'order@globalparts.com', 'www.globalparts.com',
  NULL, 'John Smith', NULL, NULL, NULL, 'N', 'Jane Doe', '+1-408-555-0101', 'jane@globalparts.com', '해외 수입처', 'admin', NOW()),
 ('01', 'C0007', '02', '가나유통', 'Gana Distribution', '가나유통', 'GN', 'Y', '2023-04-01', NULL,
  'B', 'N', 'KR', 'KRW', '01', '61452', '광주광역시 동구 금남로 245', NULL, '062-222-3333', NULL, NULL, NULL,
  '410-81-67890', '나가나', '010-3333-4444', '도소매', '생활용품', 'N', '다담당', '062-222-3334', NULL, NULL, 'admin', NOW()),
 ('02', 'C0001', '02', '동해산업(주)', 'Donghae Industry', '동해산업', 'DI', 'Y', '2020-06-01', NULL,
  'A', 'N', 'KR', 'KRW', '01', '48058', '부산광역시 해운대구 센텀중앙로 55', '5층', '051-600-2000', NULL, NULL, NULL,
  '603-81-11111', '동해', '010-5555-6666', '제조', '기계', 'N', NULL, NULL, NULL, NULL, 'admin', NOW()),
 ('02', 'C0002', '01', '남부자재', 'Nambu Materials', '남부자재', 'NB', 'Y', '2021-01-01', NULL,
  'B', 'N', 'KR', 'KRW', '01', '61452', '광주광역시 동구 금남로 245', NULL, '062-600-3000', NULL, NULL, NULL,
  '408-81-22222', '남부', NULL, '도소매', '건자재', 'N', NULL, NULL, NULL, NULL, 'admin', NOW()),
 ('02', 'C0003', '05', '중앙물류', 'Jungang Logistics', '중앙물류', 'JA', 'N', '2017-01-01', '2022-12-31',
  'C', 'N', 'KR', 'KRW', '01', NULL, NULL, NULL, '02-600-4000', NULL, NULL, NULL,
  '110-81-33333', '중앙', NULL, '운수', '창고', 'N', NULL, NULL, NULL, '거래 중지', 'admin', NOW()),
 ('02', 'C0004', '02', '폐업상회', NULL, '폐업상회', 'PE', 'N', '2016-01-01', '2021-03-31',
  'C', 'N', 'KR', 'KRW', '03', NULL, NULL, NULL, NULL, NULL, NULL, NULL,
  NULL, '폐업', NULL, NULL, NULL, 'Y', NULL, NULL, NULL, '폐업(사용안함)', 'admin', NOW());

DELIMITER //

-- 거래처 목록 (거래처 관리 그리드)
--   SEARCH: 거래처명, 약어명, 영문명, 코드에 든 검색어 (빈 값이면 전체)
--   CUST_KIND: 분류 (빈 값이면 전체)
--   DEAL_YN: 거래여부 콤보의 순번 (0 거래중만, 1 거래중지만, 2 전체)
CREATE PROCEDURE GetCustManager(IN COMP_CD VARCHAR(10), IN SEARCH VARCHAR(100), IN CUST_KIND VARCHAR(10), IN DEAL_YN INT)
BEGIN
    SELECT c.COMP_CD, c.CUST_CD, c.CUST_KIND, k.NO_CD_NM AS CUST_KIND_NM,
           c.CUST_NM, c.CUST_ENG_NM, c.CUST_SMP_NM, c.INIT_WORD_NM,
           c.DEAL_YN, c.DEAL_START_DT, c.DEAL_FINISH_DT,
           c.GRADE_CD, g.NO_CD_NM AS GRADE_CD_NM,
           c.FORN_YN, c.NATN_CD, c.EXCH_CURR, c.VAT_CD,
           c.POST_NO, c.ADDR1, c.ADDR2, c.TEL_NO, c.FAX_NO, c.EMAIL, c.HOMEPAGE,
           c.BIZ_NO, c.OWNER_NM, c.OWNER_TEL_NO, c.COND_NM, c.EVNT_NM, c.DEL_YN,
           c.MGR_NM, c.MGR_TEL_NO, c.MGR_EMAIL, c.REMARK
      FROM CUST_INFO c
      LEFT JOIN CODE_INFO k ON k.CATE_CD = 'C' AND k.GRP_CD = 'C06' AND k.NO_CD = c.CUST_KIND
      LEFT JOIN CODE_INFO g ON g.CATE_CD = 'C' AND g.GRP_CD = 'C07' AND g.NO_CD = c.GRADE_CD
     WHERE c.COMP_CD = COMP_CD
       AND (IFNULL(SEARCH, '') = ''
            OR c.CUST_NM LIKE CONCAT('%', SEARCH, '%')
            OR c.CUST_SMP_NM LIKE CONCAT('%', SEARCH, '%')
            OR c.CUST_ENG_NM LIKE CONCAT('%', SEARCH, '%')
            OR c.CUST_CD LIKE CONCAT('%', SEARCH, '%'))
       AND (IFNULL(CUST_KIND, '') = '' OR c.CUST_KIND = CUST_KIND)
       AND (IFNULL(DEAL_YN, 2) = 2
            OR (DEAL_YN = 0 AND c.DEAL_YN = 'Y')
            OR (DEAL_YN = 1 AND c.DEAL_YN <> 'Y'))
     ORDER BY c.CUST_CD;
END //

-- 거래처 그리드 저장: 임시 테이블 ADATA(바뀐 행과 ROW_STATUS 'ADD'/'MOD'/'DEL')를 반영한다.
-- 화면은 오류 여부만 보므로, 할 수 없는 것은 SIGNAL로 거절하고 전부 되돌린다.
CREATE PROCEDURE SaveCustManager2(IN REG_ID VARCHAR(20))
BEGIN
    DECLARE v_cust_cd VARCHAR(100) DEFAULT NULL;
    DECLARE v_msg     VARCHAR(200);

    DECLARE EXIT HANDLER FOR SQLEXCEPTION
    BEGIN
        ROLLBACK;
        RESIGNAL;
    END;

    START TRANSACTION;

    -- 거래처명이 빈 행
    SELECT a.CUST_CD INTO v_cust_cd
      FROM ADATA a
     WHERE a.ROW_STATUS IN ('ADD', 'MOD')
       AND IFNULL(TRIM(a.CUST_NM), '') = ''
     LIMIT 1;
    IF v_cust_cd IS NOT NULL THEN
        SET v_msg = CONCAT('거래처명을 입력하십시오. (코드: ', v_cust_cd, ')');
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- 코드가 빈 추가 행
    IF EXISTS (SELECT 1 FROM ADATA a WHERE a.ROW_STATUS = 'ADD' AND IFNULL(TRIM(a.CUST_CD), '') = '') THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = '추가할 거래처의 코드를 입력하십시오.';
    END IF;

    -- 이미 있는 코드로 추가하는 행
    SELECT a.CUST_CD INTO v_cust_cd
      FROM ADATA a
      JOIN CUST_INFO c ON c.COMP_CD = a.COMP_CD
                      AND c.CUST_CD = a.CUST_CD
     WHERE a.ROW_STATUS = 'ADD'
     LIMIT 1;
    IF v_cust_cd IS NOT NULL THEN
        SET v_msg = CONCAT('이미 있는 거래처 코드입니다: ', v_cust_cd);
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- 사용자나 그룹에 쓰인 거래처의 삭제
    SELECT a.CUST_CD INTO v_cust_cd
      FROM ADATA a
     WHERE a.ROW_STATUS = 'DEL'
       AND (EXISTS (SELECT 1 FROM CUST_USER u
                     WHERE u.COMP_CD = a.COMP_CD
                       AND u.CUST_CD = a.CUST_CD)
            OR EXISTS (SELECT 1 FROM ITEM_GRP_CUST m
                        WHERE m.COMP_CD = a.COMP_CD
                          AND m.CUST_CD = a.CUST_CD))
     LIMIT 1;
    IF v_cust_cd IS NOT NULL THEN
        SET v_msg = CONCAT('사용자나 그룹에 등록된 거래처는 삭제할 수 없습니다: ', v_cust_cd);
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = v_msg;
    END IF;

    -- 삭제
    DELETE c
      FROM CUST_INFO c
      JOIN ADATA a ON c.COMP_CD = a.COMP_CD
                  AND c.CUST_CD = a.CUST_CD
     WHERE a.ROW_STATUS = 'DEL';

    -- 수정
    UPDATE CUST_INFO c
      JOIN ADATA a ON c.COMP_CD = a.COMP_CD
                  AND c.CUST_CD = a.CUST_CD
       SET c.CUST_KIND      = NULLIF(a.CUST_KIND, ''),
           c.CUST_NM        = a.CUST_NM,
           c.CUST_ENG_NM    = a.CUST_ENG_NM,
           c.CUST_SMP_NM    = a.CUST_SMP_NM,
           c.INIT_WORD_NM   = a.INIT_WORD_NM,
           c.DEAL_YN        = IFNULL(NULLIF(a.DEAL_YN, ''), 'N'),
           c.DEAL_START_DT  = a.DEAL_START_DT,
           c.DEAL_FINISH_DT = a.DEAL_FINISH_DT,
           c.GRADE_CD       = NULLIF(a.GRADE_CD, ''),
           c.FORN_YN        = IFNULL(NULLIF(a.FORN_YN, ''), 'N'),
           c.NATN_CD        = NULLIF(a.NATN_CD, ''),
           c.EXCH_CURR      = NULLIF(a.EXCH_CURR, ''),
           c.VAT_CD         = NULLIF(a.VAT_CD, ''),
           c.POST_NO        = a.POST_NO,
           c.ADDR1          = a.ADDR1,
           c.ADDR2          = a.ADDR2,
           c.TEL_NO         = a.TEL_NO,
           c.FAX_NO         = a.FAX_NO,
           c.EMAIL          = a.EMAIL,
           c.HOMEPAGE       = a.HOMEPAGE,
           c.BIZ_NO         = a.BIZ_NO,
           c.OWNER_NM       = a.OWNER_NM,
           c.OWNER_TEL_NO   = a.OWNER_TEL_NO,
           c.COND_NM        = a.COND_NM,
           c.EVNT_NM        = a.EVNT_NM,
           c.DEL_YN         = IFNULL(NULLIF(a.DEL_YN, ''), 'N'),
           c.MGR_NM         = a.MGR_NM,
           c.MGR_TEL_NO     = a.MGR_TEL_NO,
           c.MGR_EMAIL      = a.MGR_EMAIL,
           c.REMARK         = a.REMARK,
           c.MOD_ID         = REG_ID,
           c.MOD_DT         = NOW()
     WHERE a.ROW_STATUS = 'MOD';

    -- 추가
    INSERT INTO CUST_INFO
          (COMP_CD, CUST_CD, CUST_KIND, CUST_NM, CUST_ENG_NM, CUST_SMP_NM, INIT_WORD_NM,
           DEAL_YN, DEAL_START_DT, DEAL_FINISH_DT, GRADE_CD, FORN_YN, NATN_CD, EXCH_CURR, VAT_CD,
           POST_NO, ADDR1, ADDR2, TEL_NO, FAX_NO, EMAIL, HOMEPAGE, BIZ_NO, OWNER_NM, OWNER_TEL_NO,
           COND_NM, EVNT_NM, DEL_YN, MGR_NM, MGR_TEL_NO, MGR_EMAIL, REMARK, REG_ID, REG_DT)
    SELECT a.COMP_CD, a.CUST_CD, NULLIF(a.CUST_KIND, ''), a.CUST_NM, a.CUST_ENG_NM, a.CUST_SMP_NM, a.INIT_WORD_NM,
           IFNULL(NULLIF(a.DEAL_YN, ''), 'Y'), a.DEAL_START_DT, a.DEAL_FINISH_DT, NULLIF(a.GRADE_CD, ''),
           IFNULL(NULLIF(a.FORN_YN, ''), 'N'), NULLIF(a.NATN_CD, ''), NULLIF(a.EXCH_CURR, ''), NULLIF(a.VAT_CD, ''),
           a.POST_NO, a.ADDR1, a.ADDR2, a.TEL_NO, a.FAX_NO, a.EMAIL, a.HOMEPAGE, a.BIZ_NO, a.OWNER_NM, a.OWNER_TEL_NO,
           a.COND_NM, a.EVNT_NM, IFNULL(NULLIF(a.DEL_YN, ''), 'N'), a.MGR_NM, a.MGR_TEL_NO, a.MGR_EMAIL, a.REMARK,
           REG_ID, NOW()
      FROM ADATA a
     WHERE a.ROW_STATUS = 'ADD';

    COMMIT;
END //

-- 거래처 삭제: RUN_RESULT는 성공이면 '', 아니면 그 이유
CREATE PROCEDURE DeleteCustManager(IN COMP_CD VARCHAR(10), IN CUST_CD VARCHAR(10), OUT RUN_RESULT VARCHAR(1000))
BEGIN
    SET RUN_RESULT = '';

    IF NOT EXISTS (SELECT 1 FROM CUST_INFO c WHERE c.COMP_CD = COMP_CD AND c.CUST_CD = CUST_CD) THEN
        SET RUN_RESULT = '삭제할 거래처가 없습니다.';
    ELSEIF EXISTS (SELECT 1 FROM CUST_USER u WHERE u.COMP_CD = COMP_CD AND u.CUST_CD = CUST_CD) THEN
        SET RUN_RESULT = '거래처 사용자가 등록된 거래처는 삭제할 수 없습니다.';
    ELSEIF EXISTS (SELECT 1 FROM ITEM_GRP_CUST m WHERE m.COMP_CD = COMP_CD AND m.CUST_CD = CUST_CD) THEN
        SET RUN_RESULT = '그룹에 등록된 거래처는 삭제할 수 없습니다.';
    ELSE
        DELETE c FROM CUST_INFO c WHERE c.COMP_CD = COMP_CD AND c.CUST_CD = CUST_CD;
    END IF;
END //

-- 거래처 등록 팝업 저장: TYPE 'I'는 그 회사의 다음 코드(C0001 꼴)로 추가한다.
-- 빈 날짜는 NULL로 둔다. RUN_RESULT는 성공이면 '', 아니면 그 이유
CREATE PROCEDURE SaveCustManagerPopup2(
    IN COMP_CD VARCHAR(10), IN CUST_KIND VARCHAR(10), IN CUST_NM VARCHAR(100), IN CUST_ENG_NM VARCHAR(100),
    IN CUST_SMP_NM VARCHAR(100), IN INIT_WORD_NM VARCHAR(50), IN DEAL_YN VARCHAR(10),
    IN DEAL_START_DT VARCHAR(20), IN DEAL_FINISH_DT VARCHAR(20), IN GRADE_CD VARCHAR(10), IN FORN_YN VARCHAR(10),
    IN NATN_CD VARCHAR(10), IN EXCH_CURR VARCHAR(10), IN VAT_CD VARCHAR(10),
    IN POST_NO VARCHAR(10), IN ADDR1 VARCHAR(200), IN ADDR2 VARCHAR(200), IN TEL_NO VARCHAR(30), IN FAX_NO VARCHAR(30),
    IN EMAIL VARCHAR(100), IN HOMEPAGE VARCHAR(200), IN BIZ_NO VARCHAR(20), IN OWNER_NM VARCHAR(50),
    IN OWNER_TEL_NO VARCHAR(30), IN COND_NM VARCHAR(100), IN EVNT_NM VARCHAR(100), IN DEL_YN VARCHAR(10),
    IN MGR_NM VARCHAR(50), IN MGR_TEL_NO VARCHAR(30), IN MGR_EMAIL VARCHAR(100), IN REMARK VARCHAR(500),
    IN REG_ID VARCHAR(20), IN TYPE VARCHAR(10), OUT RUN_RESULT VARCHAR(1000))
BEGIN
    DECLARE v_cust_cd VARCHAR(10);

    SET RUN_RESULT = '';

    IF IFNULL(TYPE, '') <> 'I' THEN
        SET RUN_RESULT = '알 수 없는 처리 구분입니다.';
    ELSEIF NOT EXISTS (SELECT 1 FROM COMPANY m WHERE m.COMP_CD = COMP_CD) THEN
        SET RUN_RESULT = '등록되지 않은 사업장입니다.';
    ELSEIF IFNULL(TRIM(CUST_NM), '') = '' THEN
        SET RUN_RESULT = '거래처명을 입력하십시오.';
    ELSEIF IFNULL(CUST_KIND, '') = '' THEN
        SET RUN_RESULT = '분류를 선택하십시오.';
    ELSE
        -- 다음 코드: 그 회사의 C0000 꼴 코드 중 가장 큰 번호 + 1
        SELECT CONCAT('C', LPAD(IFNULL(MAX(CAST(SUBSTRING(c.CUST_CD, 2) AS UNSIGNED)), 0) + 1, 4, '0'))
          INTO v_cust_cd
          FROM CUST_INFO c
         WHERE c.COMP_CD = COMP_CD
           AND c.CUST_CD REGEXP '^C[0-9]{4}$';

        INSERT INTO CUST_INFO
              (COMP_CD, CUST_CD, CUST_KIND, CUST_NM, CUST_ENG_NM, CUST_SMP_NM, INIT_WORD_NM,
               DEAL_YN, DEAL_START_DT, DEAL_FINISH_DT, GRADE_CD, FORN_YN, NATN_CD, EXCH_CURR, VAT_CD,
               POST_NO, ADDR1, ADDR2, TEL_NO, FAX_NO, EMAIL, HOMEPAGE, BIZ_NO, OWNER_NM, OWNER_TEL_NO,
               COND_NM, EVNT_NM, DEL_YN, MGR_NM, MGR_TEL_NO, MGR_EMAIL, REMARK, REG_ID, REG_DT)
        VALUES (COMP_CD, v_cust_cd, CUST_KIND, TRIM(CUST_NM), CUST_ENG_NM, CUST_SMP_NM, INIT_WORD_NM,
               IFNULL(NULLIF(DEAL_YN, ''), 'Y'), NULLIF(DEAL_START_DT, ''), NULLIF(DEAL_FINISH_DT, ''),
               NULLIF(GRADE_CD, ''), IFNULL(NULLIF(FORN_YN, ''), 'N'),
               NULLIF(NATN_CD, ''), NULLIF(EXCH_CURR, ''), NULLIF(VAT_CD, ''),
               POST_NO, ADDR1, ADDR2, TEL_NO, FAX_NO, EMAIL, HOMEPAGE, BIZ_NO, OWNER_NM, OWNER_TEL_NO,
               COND_NM, EVNT_NM, IFNULL(NULLIF(DEL_YN, ''), 'N'), MGR_NM, MGR_TEL_NO, MGR_EMAIL, REMARK, REG_ID, NOW());
    END IF;
END //

DELIMITER ;
